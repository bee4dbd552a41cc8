/*
 * Declares one call that returns factor information as an untyped DataTable.
 */
using Kingdee.BOS;
using System.Data;
using System.ServiceModel;

namespace Kingdee.K3.FIN.AM.Contracts
{
    public interface IBusinessVouche
    {
        DataTable GetFactorInfor(Context ctx);
    }
}
