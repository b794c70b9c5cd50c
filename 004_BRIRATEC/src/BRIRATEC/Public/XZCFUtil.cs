using DevExpress.XtraEditors;

namespace BRIRATEC.Public
{
    /// <summary>Fills the choice lists of the case forms.</summary>
    public static class XZCFUtil
    {
        /// <summary>
        /// The law-enforcement staff to tick: the users of this database (Tools.CreateZFRYChkBox).
        /// The database holds the users of one unit, so the area the caller names is that unit's.
        /// </summary>
        public static void setUserLaw(CheckedComboBoxEdit chkcbe, string area)
        {
            Tools.CreateZFRYChkBox(chkcbe);
        }

        /// <summary>The city codes to tick: the values kept under CITYCODE in MapInfo.</summary>
        public static void setCityCode(CheckedComboBoxEdit chkcbe)
        {
            Tools.SetSelectItemValue(chkcbe, "CITYCODE");
        }
    }
}
