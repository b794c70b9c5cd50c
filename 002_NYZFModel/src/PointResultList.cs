namespace NYZFModel
{
    using System.Runtime.Serialization;

    /// <summary>
    /// An entry of FormResultList.pointResultList; nothing in the program reads its members.
    /// </summary>
    [DataContract()]
    public class PointResultList
    {
    }
}
