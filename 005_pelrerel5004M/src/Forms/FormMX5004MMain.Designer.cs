namespace pelrerel5004M.Forms
{
    using global::jrResource;
    using definition.CMDDefinition;
    using jrdBaseClassSource;

    /// <summary>
    /// Summary description for FormMX5004MMain.
    /// </summary>
    public partial class FormMX5004MMain : jrdBaseClassSource.FormBase
    {
        public delegate void SetProgressBarMax(int Max);

        public delegate void SetProgressBarValue(int Value);

        public delegate void SetText(string text);
    }
}
