namespace YCE01
{
    /// <summary>
    /// A page shown in MainFrame's panel.
    /// </summary>
    public interface IFormBase
    {
        /// <summary>
        /// False, with the question to ask in errMessage, when the page should not be left as it is.
        /// </summary>
        bool CheckData(out string errMessage);

        /// <summary>
        /// Puts the focus on the page's first control.
        /// </summary>
        void ActivateForm();
    }
}
