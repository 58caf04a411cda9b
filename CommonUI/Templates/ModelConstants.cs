namespace CommonUI.Templates
{
    /// <summary>
    /// Constants of the template library: TEMPLATE_NAME is the name the model object of a stored
    /// template carries (TemplateManager.AddTemplate), so it is never taken for a live channel's.
    /// </summary>
    public static class ModelConstants
    {
        public const string TEMPLATE_NAME = "Template";
    }
}
