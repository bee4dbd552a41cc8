// Stand-in for the finance module's shared types, which are not in this repository. The
// contracts in src/ only name them in their signatures, so they are empty.

namespace Kingdee.K3.FIN.Core
{
    /// <summary>
    /// 业务凭证模板过滤条件
    /// </summary>
    public class BizVchTplFilter
    {
    }
}

namespace Kingdee.K3.FIN.AM.Common.BusinessEntity
{
    /// <summary>
    /// 余额表查询对象
    /// </summary>
    public class VoucherBalanceObject
    {
    }

    /// <summary>
    /// 余额表查询结果
    /// </summary>
    public class VoucherBalanceResultObject
    {
    }
}

namespace Kingdee.K3.FIN.AM.Common.Core
{
    /// <summary>
    /// 凭证构建方案
    /// </summary>
    public class AmVchMakeSchemeInfor
    {
    }

    /// <summary>
    /// 凭证构建进度
    /// </summary>
    public class AmVoucherProgressInfo
    {
    }
}

namespace Kingdee.K3.FIN.AM.Common.Core.Const
{
    /// <summary>
    /// 核算账簿科目控制数据
    /// </summary>
    public class AmNetControlModel
    {
    }
}

namespace Kingdee.K3.FIN.AM.Common.Core.BillCommon
{
    /// <summary>
    /// 总账凭证引入定义参数
    /// </summary>
    public class ExecGlVchToAmParameters
    {
    }
}

namespace Kingdee.K3.FIN.Contracts
{
    /// <summary>
    /// 结束初始化、反初始化服务接口
    /// </summary>
    public interface IEndOrAntiInitService
    {
    }
}
