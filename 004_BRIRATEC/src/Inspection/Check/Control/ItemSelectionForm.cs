namespace Inspection.Check.Control
{
    /// <summary>Asks for an inspection item; OK hands the typed text back in ResultText.</summary>
    public class ItemSelectionForm : SelectionForm
    {
        public string ResultText { get { return SelectedValue; } }
    }
}
