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
    /// 核算业务系统凭证模板服务
    /// </summary>
    public interface IAMVoucherTmp
    {
        /// <summary>
        /// 复制业务对应凭证过滤行
        /// </summary>
        /// <param name="ctx">上下文对象</param>
        /// <returns>操作结果</returns>
        IOperationResult CopyTmplAcctEntryFilterRow(Context ctx, string oldID, string newID);
    }
}
