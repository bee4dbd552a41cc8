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
using Kingdee.K3.FIN.AM.Common.Core.BillCommon;
using Kingdee.K3.FIN.AM.Common.Core;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 执行总账凭证引入服务
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IExeGlVchImptService
    {
        /// <summary>
        ///  批量引入
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="egtp">总账凭证引入定义参数</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        OperationResult ImportAmVchCollections(Context ctx, ExecGlVchToAmParameters egtp);

        /// <summary>
        /// 获取进度条
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="transactionID"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        AmVoucherProgressInfo GetBuildVoucherProgress(Context ctx, string transactionID);
    }
}
