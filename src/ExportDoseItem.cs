namespace ZalveLix
{
    /// <summary>
    /// A dose in the list of doses to export.
    /// </summary>
    public class ExportDoseItem
    {
    }
}
