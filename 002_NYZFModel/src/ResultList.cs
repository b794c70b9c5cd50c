namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// An entry of FormResultList.resultList; nothing in the program reads its members.
    /// </summary>
    [DataContract()]
    public class ResultList
    {
    }
}
