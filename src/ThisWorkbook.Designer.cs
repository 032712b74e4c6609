namespace GARVINEX
{
    
    
    /// <summary>
    /// Workbook class implements the root object for an Excel-based VSTO Add-in.
    /// </summary>
    /// <remarks>
    /// The workbook that this class represents is the same one that is specified for the <b>Document Project Item</b> properties.
    /// </remarks>
    public sealed partial class ThisWorkbook
    {
    }
}
