namespace BRIRATEC.Public
{
    /// <summary>
    /// Hands a line of text to a window's UI thread (Control.Invoke) from a worker thread.
    /// </summary>
    public delegate void SetShowInfo(string a);
}
