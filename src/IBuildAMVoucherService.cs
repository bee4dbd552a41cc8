/*
 * Service contract for building management accounting vouchers from a scheme, reading field data
 * from a named table, and polling or cancelling a build by a transaction ID string.
 */
#region 命名空间

using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Util;
using Kingdee.BOS.App;
using Kingdee.BOS.Core.Permission;
using Kingdee.K3.FIN.Core;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Log;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.ServiceHelper;
using Kingdee.K3.FIN.AM.Common.Core;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 引入凭证接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IBuildAMVoucherService
    {
        /// <summary>
        /// 根据方案构建凭证
        /// </summary>
        /// <param name="buildVoucherScheme">构建方案</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void BuildVoucher(Context ctx, AmVchMakeSchemeInfor buildVoucherScheme);
        /// <summary>
        /// Field and where default to empty strings, so a caller may pass only the table name.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFieldData(Context ctx, string tableName, string field = "", string where = "");
        /// <summary>
        /// Takes the same transaction ID key as GetBuildVoucherProgress, so one ID lets a caller
        /// both poll and cancel a tracked run.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void CancelBuildVoucherProgress(Context ctx, string transactionID);
        [OperationContract, FaultContract(typeof(ServiceFault))]
        AmVoucherProgressInfo GetBuildVoucherProgress(Context ctx, string transactionID);
    }
}
