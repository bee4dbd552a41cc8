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

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 核算业务系统反作废、作废凭证
    /// </summary>
    public interface IVoucherInvalidService
    {
        /// <summary>
        /// 核算业务系统单据作废
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="invaliderId">作废人Id</param>
        /// <param name="voucherId">凭证Id</param>
        /// <returns>操作结果</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult VoucherInvalid(Context ctx, long invaliderId, long voucherId);

        /// <summary>
        /// 核算业务系统单据反作废(凭证)
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="invaliderId">作废人Id</param>
        /// <param name="voucherId">凭证Id</param> 
        /// <returns>操作结果</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult VoucherAntiInvalid(Context ctx, long invaliderId, long voucherId);
    }
}
