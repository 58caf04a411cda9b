namespace Common
{
    public static class ThreadExtensions
    {
        /// <summary>Names the thread (shown in debuggers and logs).</summary>
        public static void SetName(this Thread thread, string name)
        {
            thread.Name = name;
        }
    }
}
