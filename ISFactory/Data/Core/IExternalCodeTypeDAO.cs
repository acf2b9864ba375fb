using ISFactory.Model.Core;
using ISFramework.Data;

namespace ISFactory.Data.Core
{
    public interface IExternalCodeTypeDAO : IBaseDAO<ExternalCodeType, int>
    {
        /// <summary>The row with that URI, or null.</summary>
        ExternalCodeType LoadByURI(string uri);
    }
}
