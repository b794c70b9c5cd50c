// Stand-in for DevExpress.XtraEditors.Mask: input-mask settings, held and used by DateEdit to read typed dates.
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom
    }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; } = '_';
    }
}
