namespace AppCore
{
    /// <summary>The name the file and model services (NYZFSService) call the data helper by: BRIRATEC.NHDBHelper.</summary>
    public class NHDBHelper : BRIRATEC.NHDBHelper
    {
    }
}
