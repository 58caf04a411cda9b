using System.Windows.Controls;

namespace CommonUI.Models
{
    /// <summary>
    /// Update model whose updater always reads the fixed file name "cai-info-test.xml", with null
    /// as the second argument.
    /// </summary>
    public class TestFileWebUpdateModel : WebUpdateModel
    {
        public TestFileWebUpdateModel()
        {
        }

        /// <summary>
        /// Provide a list of FullPath FileNames and then kick off the updater thread.
        /// </summary>
        internal override void StartUpdatesAsync()
        {
            UpdateManager.StartUpdatesAsync("cai-info-test.xml", null);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

    }
}
