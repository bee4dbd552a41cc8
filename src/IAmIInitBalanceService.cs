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

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 核算－期初余额录入
    /// </summary>
    [ServiceContract]
    [RpcServiceError]
    public interface IAmIInitBalanceService
    {
        /// <summary>
        /// 取初始化余额数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="AcctbookID"></param>
        /// <param name="CurrencyID"></param>
        /// <param name="year"></param>
        /// <param name="period"></param>
        /// <param name="ambid"></param>
        /// <param name="accountid"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult GetInitBalanceData(Context ctx, long AcctbookID, long CurrencyID, int year, int period, List<long> ambid = null, long accountid = 0);

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam"></param>
        /// <param name="dyList"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult SaveInitBalance(Context ctx, Dictionary<string,object> dctParam, List<DynamicObject> dyList);

        /// <summary>
        /// 获取初始化平衡状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult GetBalanceCheck(Context ctx, Dictionary<string, long> dctParam);

        /// <summary>
        /// 获取核算项目数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetInitBalanceFlexItem(Context ctx, Dictionary<string, object> dctParam);

        /// <summary>
        /// 保存管理会计核算项目表
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dctParam"></param>
        /// <param name="dyList"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult SaveInitBalanceFlexItem(Context ctx, Dictionary<string, object> dctParam,
            List<DynamicObject> dyList);

        /// <summary>
        /// 根据明细Id获取核算项目基础数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="detailId"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexItemBaseData(Context ctx, string detailId);

        /// <summary>
        /// 获取Combo数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyCol"></param>
        /// <param name="bookId"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetFlexItemComboData(Context ctx, DynamicObjectCollection dyCol, long bookId);

        /// <summary>
        /// 存储汇率
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="BookId"></param>
        /// <param name="CurrencyId"></param>
        /// <param name="dRate"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult SaveIntiBalExchangeRate(Context ctx, long BookId, long CurrencyId, decimal dRate);

        /// <summary>
        /// 根据科目Id获取科目对应的核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctId"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        long GetAcctFlexItem(Context ctx, long acctId);

        /// <summary>
        /// 获取自定义核算项目数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="valuSource"></param>
        /// <param name="ids"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetCustomFlexItem(Context ctx, string valuSource, string[] ids);

        /// <summary>
        /// 获取所有会计核算项目
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAllFlexItem(Context ctx);

        /// <summary>
        /// 检查录入的核算项目是否有重复
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="dyCol"></param>
        /// <param name="iBookId"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IOperationResult CheckInitBalanceFlexItemExistData(Context ctx, DynamicObjectCollection dyCol, long iBookId);

        /// <summary>
        /// 获取系统额外设置 
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBookID"></param>
        /// <param name="category"></param>
        /// <param name="key"></param>
        /// <param name="defvalue"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        string GetSystemProfile(Context ctx, long accountBookID, string category, string key, string defvalue);
    }
}
