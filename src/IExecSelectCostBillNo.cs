/*
 * Service contract that turns the selected bill numbers into vouchers under the scheme given by
 * amStdAllocateId. Progress is reported under a transaction ID that the caller chooses, and the
 * second method reads it back by that ID.
 */
#region 命名空间

using System.Collections.Generic;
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
    /// 抽取物料清单生产凭证服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IexecSelectCostBillNo
    {
        /// <summary>
        /// 执行抽取物料清单产生凭证服务
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="listBillNo">选中的list物料清单id集合</param>
        /// <param name="amStdAllocateId">方案Id</param>
        /// <param name="transactionID">进度条显示使用Id</param>
        /// <param name="overrideOld">是否覆盖</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void DoExecSelectBillNo(Context ctx, List<string> listBillNo, int amStdAllocateId, string transactionID, bool overrideOld);

        /// <summary>
        /// Pass the transactionID given to DoExecSelectBillNo; the result is the same
        /// AmVoucherProgressInfo type that the voucher-build and general-ledger import contracts
        /// return.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        AmVoucherProgressInfo GetBuildVoucherProgress(Context ctx, string transactionID);
    }
}
