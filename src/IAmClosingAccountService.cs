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
    /// 核算业务系统启用结账服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAmClosingAccountService
    {
        /// <summary>
        /// 核算业务系统启用结账服务
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="acctBookId">账簿ID</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult ClosingAccount(Context ctx, long acctBookId);

        /// <summary>
        /// 核算业务系统启用结账检查
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="acctBookId">账簿Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult ClosingAccountCheck(Context ctx, long acctBookId);
    }
}
