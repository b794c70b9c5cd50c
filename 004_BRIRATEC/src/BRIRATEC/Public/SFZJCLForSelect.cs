namespace BRIRATEC.Public
{
    /// <summary>
    /// One tickable entry of SelectionForm3's grids: the text shown and whether the user ticked it.
    /// </summary>
    public class SFZJCLForSelect
    {
        public bool IsSelected { get; set; }

        public string Label { get; set; }
    }
}
