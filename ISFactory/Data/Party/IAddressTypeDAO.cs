using ISFactory.Model.Party;
using ISFramework.Data;

namespace ISFactory.Data.Party
{
    public interface IAddressTypeDAO : IBaseDAO<AddressType, int>
    {
        /// <summary>The row with that URI, or null.</summary>
        AddressType LoadByURI(string uri);
    }
}
