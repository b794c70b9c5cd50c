/*
 * Internal contract for any type that supplies a single string data value.
 */
namespace Ui.Contracts
{
    internal interface IDataValueProvider
    {
        string GetDataValue();
    }
}
