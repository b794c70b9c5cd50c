namespace BRIRATEC.WebService
{
    /// <summary>The program's own DCWriter web service (hosted by the main window on DCWebServiceFZ's contract).</summary>
    public class WebSoap : DCWebServiceFZ.IWebSoap
    {
        public void Ping()
        {
        }
    }
}
