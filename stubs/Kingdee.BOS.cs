// Stand-in for the host platform's shared types (Kingdee.BOS), which are not in this repository.
// It holds only what the contracts in src/ use: the types named in their signatures and
// attributes, and the members that ServiceFactory calls.

#region 命名空间

using System;

#endregion 命名空间

namespace Kingdee.BOS
{
    /// <summary>
    /// 用户上下文
    /// </summary>
    public class Context
    {
        /// <summary>
        /// URL of the application server that the services are bound to.
        /// </summary>
        public string ServerUrl { get; set; }
    }

    /// <summary>
    /// The platform's exception, raised with an error code and a message.
    /// </summary>
    public class KDException : Exception
    {
        /// <summary>
        /// Creates the exception from an error code and a message.
        /// </summary>
        public KDException(string code, string message)
            : base(message)
        {
        }
    }
}

namespace Kingdee.BOS.Rpc
{
    /// <summary>
    /// The fault that a service operation reports.
    /// </summary>
    public class ServiceFault
    {
    }

    /// <summary>
    /// Marks a service contract whose errors are reported as service faults.
    /// </summary>
    public class RpcServiceErrorAttribute : Attribute
    {
    }
}

namespace Kingdee.BOS.Orm.DataEntity
{
    /// <summary>
    /// A dynamic data entity.
    /// </summary>
    public class DynamicObject
    {
    }

    /// <summary>
    /// A collection of dynamic data entities.
    /// </summary>
    public class DynamicObjectCollection
    {
    }
}

namespace Kingdee.BOS.Core.DynamicForm
{
    /// <summary>
    /// The result of an operation.
    /// </summary>
    public interface IOperationResult
    {
    }

    /// <summary>
    /// 操作结果
    /// </summary>
    public class OperationResult : IOperationResult
    {
    }

    /// <summary>
    /// The results of an operation on several entities.
    /// </summary>
    public class OperateResultCollection
    {
    }
}

// Namespaces that the contracts import and take nothing from.
namespace Kingdee.BOS.App { }
namespace Kingdee.BOS.Log { }
namespace Kingdee.BOS.Util { }
namespace Kingdee.BOS.ServiceHelper { }
namespace Kingdee.BOS.Core.Permission { }
