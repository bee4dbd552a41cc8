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
using Kingdee.K3.FIN.AM.Common.Core.Const;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 核算账簿科目控制
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAmNetControlService
    {
        /// <summary>
        /// 增加核算账簿科目控制数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="netControlLst">科目控制数据</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        AmNetControlModel InsertAmNetControlData(Context ctx, AmNetControlModel netControlLst);

        /// <summary>
        /// 删除核算账簿科目控制数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="netControl">科目控制数据</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void DeleteAmNetControlData(Context ctx, AmNetControlModel netControl);
    }
}
