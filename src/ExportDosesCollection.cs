/*
 * Collection of ExportDoseItem entries whose behaviour comes entirely from DosesCollectionBase.
 */
using ZalveLix.Utility;

namespace ZalveLix
{
	internal class ExportDosesCollection : DosesCollectionBase<ExportDoseItem>
	{
		public ExportDosesCollection()
			: base()
		{ }
	}
}
