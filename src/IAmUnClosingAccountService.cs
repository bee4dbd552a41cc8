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

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 核算业务系统反启用结账服务接口
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IAmUnClosingAccountService
    {
        /// <summary>
        /// 核算业务系统启用反结账检查
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctBookId">账簿Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult AntiClosingAccountCheck(Context ctx, long acctBookId);

        /// <summary>
        /// 核算业务系统反启用结账服务接口
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctBookId">账簿Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult AntiClosingAccount(Context ctx, long acctBookId);
    }
}
