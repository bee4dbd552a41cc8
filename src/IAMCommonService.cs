#region 引用命名空间

using System;
using System.Collections.Generic;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.App;
using Kingdee.BOS.Log;
using Kingdee.BOS.Core.Permission;
using Kingdee.BOS.Rpc;
using Kingdee.BOS.Util;
using Kingdee.K3.FIN.AM.Common.Core;
using Kingdee.K3.FIN.Core;
using Kingdee.BOS.Core.DynamicForm;
using Kingdee.BOS.Orm.DataEntity;
using Kingdee.K3.FIN.AM.Common.BusinessEntity;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 公共服务接口
    /// </summary>
    public interface IAMCommonService
    {
        /************账簿初始化*******/
        /// <summary>
        /// 账簿初始化
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="iAcctBookID">账簿Id</param>
        /// <param name="isInital">isInital别名回写判断</param>
        void AcctBookInit(Context ctx, long iAcctBookID, string isInital);

        /// <summary>
        /// 按账簿Id和科目数据获取该科目下所有核算项目数据
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="account">科目基础资料Id或者编码(可以同时传入多个科目Id或编码用list集合)</param>
        /// <param name="accountIsId">参数account的值是主键或者编码，true：主键,false:编码</param>
        /// <returns></returns>
        DynamicObjectCollection GetAccountFlexItems(Context ctx, List<string> account, bool accountIsId = true);

        /// <summary>
        /// 通过参数过滤规则取得导入凭证单据标识
        /// </summary>
        /// <param name="ctx">上文信息</param>
        /// <param name="dataRule">过滤参数</param>
        /// <returns>过滤后的规则</returns>
        BizVchTplFilter GetAmImptBillFilter(Context ctx, BizVchTplFilter dataRule);

        /// <summary>
        /// 保存凭证单据标识过滤值
        /// </summary>
        /// <param name="ctx">上文对象</param>
        /// <param name="dataRule">过滤参数</param>
        void SaveAmImptBillFilter(Context ctx, BizVchTplFilter dataRule);

        /// <summary>
        /// 保存核算项目的历史版数据
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="dyObject">数据库对象主键</param>
        /// <returns>返回核算项目ID</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        long SaveFlexItemDetailID(Context ctx, DynamicObject dyObject);

        /// <summary>
        /// 获取核算项目明细ID（汇率表）、核算项目名称拼接、（已处理后台统一格式）、方便汇率表显示。
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="acctSystemID">核算体系ID</param>
        /// <param name="acctBookOrg">核算组织</param>
        /// <param name="detailvObj">核算项目明细</param>
        /// <param name="flexItemGroup">校验的核算项目集合</param>
        /// <returns>核算项目名字（编码）</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<string> CheckFlexDetailVIsAvailable(Context ctx, long acctSystemID, long acctBookOrg, DynamicObject detailvObj, DynamicObjectCollection flexItemGroup);

        /// <summary>
        /// 检查当前临凭证状态
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        IDictionary<string, bool> CheckStatus(Context ctx, long voucherId);

        /// <summary>
        /// /获取科目余额表
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="voucherBalanceObject">余额表查询对象</param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        VoucherBalanceResultObject GetAccountBalance(Context ctx, VoucherBalanceObject voucherBalanceObject);

        /// <summary>
        /// 获取管理会计参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="acctBookId"></param>
        /// <param name="parameterObjId"></param>
        /// <param name="parameterName"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        T GetParamter<T>(Context ctx, long acctBookId, string parameterObjId, string parameterName);

        /// <summary>
        /// 获取账簿当年
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBookID"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        int GetAccountBookCurrentYear(Context ctx, long accountBookID);

        /// <summary>
        /// 获取账簿当期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBookID"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        int GetAccountBookCurrentPeriod(Context ctx, long accountBookID);

        /// <summary>
        /// 根据年期取日期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="AcctBookID"></param>
        /// <param name="Year"></param>
        /// <param name="Period"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void GetDateByYearPeriod(Context ctx, long AcctBookID, int Year, int Period, out DateTime StartDate, out DateTime EndDate);
        
        /// <summary>
        /// 取年期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iAcctBookID"></param>
        /// <param name="dt"></param>
        /// <param name="Year"></param>
        /// <param name="Period"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void GetYearPeriodByDate(Context ctx, long iAcctBookID, DateTime dt, out int Year, out int Period);
        
        /// <summary>
        /// 取年期
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="iAcctBookID"></param>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="Year"></param>
        /// <param name="Period"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void GetYearPeriodByDate(Context ctx, long iAcctBookID, DateTime StartDate, DateTime EndDate, out int Year, out int Period);

        /// <summary>
        /// Maps a list of main organisation ids to a list of organisation ids. The signature does
        /// not tie output entries to input entries, so callers should not rely on the two lists
        /// matching in length or order.
        /// </summary>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<long> GetOrgIdsdByMainOrgId(Context ctx, List<long> finOrgIds);

        /// <summary>
        /// 获取账簿核算产品启用且已结账状态
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountBookID"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        bool GetAmAccountBookCloseInit(Context ctx, long accountBookID);

        /// <summary>
        /// 查询核算账簿中属于老版的账簿ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="fambid"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<long> GetAmbIsUsed(Context ctx,long fambid);

        /// <summary>
        /// 获取缺省会计核算体系
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <returns>缺省会计核算体系ID</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<long> GetDefaultAccountSystem(Context ctx);

        /// <summary>
        /// 获取已使用的核算账簿
        /// </summary>
        /// <param name="ctx">上下文</param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<long> GetListUsedAccountbook(Context ctx);

        /// <summary>
        /// 递归核算中心，获取核算中心数据
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="profitCenterNo">核算中心</param>
        /// <param name="onlyLowestLevel">是否需要向下递归[是:只返回最低级核算中心类别IDs]</param>
        /// <returns> 业务类列别IDs</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        List<long> RecursionProfitCenter(Context ctx, string profitCenterNo, bool onlyLowestLevel);

        /// <summary>
        /// 取辅助账期初余额数据量
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAmbBalanceData(Context ctx, long AcctBookID, long CurrencyID, int year, int period,long ambid,long accountid);

        /// <summary>
        /// Returns the account book ids linked to one voucher plan id. Unlike its neighbours it
        /// carries no OperationContract attribute, so it is not marked as a WCF operation.
        /// </summary>
        List<long> GetAmbIdByVchPlanId(Context ctx, long vchPlanId);

        /// <summary>
        /// 取对应期间开始和结束日期
        /// </summary>
        /// <param name="ctx">用户上下文</param>
        /// <param name="periodId">会计期间ID</param>
        /// <param name="year">年</param>
        /// <param name="period">期</param>
        /// <returns>按期间排列的开始和结束</returns>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        Tuple<DateTime?, DateTime?> GetPeriodDateByPeriodId(Context ctx, long periodId, int year, int period);

        /// <summary>
        /// 束run time
        /// </summary>
        /// <param name="ctx"></param>
        [OperationContract, FaultContract(typeof(ServiceFault))]
        void RunTimeTest(Context ctx);

        /// <summary>
        /// 获取系统参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        DynamicObjectCollection GetAmSysParaMeter(Context ctx, long fbookId);

        /// <summary>
        /// 取系统参数员工单别
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        Dictionary<string, string> GetAmoebaSysparamFiled(Context ctx);

        /// <summary>
        /// 保存系统参数
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="obj"></param>
        [FaultContract(typeof(ServiceFault))]
        void SaveAmSysParaMeter(Context ctx, DynamicObject obj);

        /// <summary>
        /// 取核算项目组
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="accountId"></param>
        /// <returns></returns>
        [FaultContract(typeof(ServiceFault))]
        List<long> GetAcctCnFlextIds(Context ctx, int accountId);

        /// <summary>
        /// 取凭证数
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        long GetAmVoucherCount(Context ctx);

        /// <summary>
        /// 获取管理会计账簿本位币
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="bookId"></param>
        /// <returns></returns>
        int GetAmBookCurrencyId(Context ctx, int bookId);

        /// <summary>
        /// Builds report voucher rows from one entity and a free-form parameter dictionary. The
        /// expected keys in rptPara are not fixed by this contract, so the caller and the
        /// implementation must agree on them.
        /// </summary>
        DynamicObjectCollection GetRptVoucherInfoList(Context ctx, DynamicObject dy, Dictionary<string, object> rptPara);
    }
}
