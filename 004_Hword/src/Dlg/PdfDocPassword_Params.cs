namespace Hword.Dlg
{
    /// <summary>
    /// Item ids of the PDF password dialog's set (PdfSecurityConfigDlg); the engine set uses the
    /// same ids. User passwords and owner passwords, each with its repeat.
    /// </summary>
    public enum PdfDocPassword_Params
    {
        PDFUSERPW,
        CONFIRMuserpw,
        PDFOWNERPW,
        PDFOWNERPWREPEAT,
    }
}
