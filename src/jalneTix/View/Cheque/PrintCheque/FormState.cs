/*
 * Declares the select or print mode and handler types passing one template or print-field control.
 */
namespace jalneTix.View.Cheque.PrintCheque
{
    public enum FormState
    {
        Select,
        Print
    }

    public delegate void ChequeTemplateEventHandler(UCShowChequeTemplate uc);

    public delegate void PrintFieldEventHandler(UCPrintField Uc);
}
