#region 命名空间

using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Rpc;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 科目服务接口
    /// </summary>
    [RpcServiceError]
    [ServiceContract]
    public interface IAccountService
    {
        /// <summary>
        /// 获取下级科目禁用状态
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstAccountIds">科目Id集合</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, string[]> GetChildrenForbidSatus(Context ctx, List<long> lstAccountIds);

        /// <summary>
        /// 获取上级科目禁用状态
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstAccountIds">科目Id集合</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Dictionary<long, string[]> GetParentForbidSatus(Context ctx, List<long> lstAccountIds);

        /// <summary>
        /// 获取表中某列数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="clName">列名</param>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<long> GetTableColumnData(Context ctx, string clName, string tableName);

        /// <summary>
        /// 科目编码是否已存在
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strNumber">科目编码</param>
        /// <param name="lAccountTableId">科目表Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        bool IsNumberExists(Context ctx, string strNumber, long lAccountTableId);

        /// <summary>
        /// 获取可用的科目编码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="strNumber">科目编码</param>
        /// <param name="lAccountTableId">科目表Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<string> GetAvaliableNumbers(Context ctx, string strNumber, long lAccountTableId);

        /// <summary>
        /// 获取可用的科目编码
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lParentId">上级科目Id</param>
        /// <param name="lAccountTableId">科目表Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<string> GetAvaliableNumbers(Context ctx, long lParentId, long lAccountTableId);

        /// <summary>
        /// 校验科目是否已使用
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lngAcctTblId">科目表Id</param>
        /// <param name="number">科目编码</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        bool ValidateAccountIsUsed(Context ctx, long lngAcctTblId, string number);

        /// <summary>
        /// 禁用科目
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstDataEntitys">科目数据</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        OperateResultCollection ForbidAccount(Context ctx, List<string[]> lstDataEntitys);

        /// <summary>
        /// 反禁用科目
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="lstDataEntitys">科目数据</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        OperateResultCollection UnforbidAccount(Context ctx, List<string[]> lstDataEntitys);

        /// <summary>
        /// 根据业务组织Id获取核算组织Id
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="id">业务组织Id</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        long GetAccountOrgIdByBizOrgId(Context ctx, long id = 0);
    }
}
