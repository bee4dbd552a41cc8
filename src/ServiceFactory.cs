/*
 * Hands out proxy instances for the management accounting service contracts. GetService first
 * makes sure registration has run, then looks the contract up in the shared static container by
 * its assembly-qualified name together with the context's server URL. CloseService disposes a
 * proxy when the caller is done with it.
 */
#region 命名空间


using System;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.BOS.App;
using Kingdee.BOS.Util;
using Kingdee.BOS.WebApi.Client;
using Kingdee.BOS.WebApi.ServicesStub;
using Kingdee.K3.FIN.AM.Common.Core;
using Kingdee.K3.FIN.Contracts;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts
{
    /// <summary>
    /// 管理会计服务工厂【只负责提供接口代理对象，无其它业务逻辑】
    /// </summary>
    /// <remarks>
    /// 命名规范：Service+接口名称
    /// </remarks>
    public class ServiceFactory
    {
        /// <summary>
        /// Stays true until RegisterService has added every mapping; GetService reads it without
        /// the lock, and RegisterService checks it again inside the lock.
        /// </summary>
        static bool noRegistered = true;
        /// <summary>
        /// Maps each contract type to its server implementation. RegisterService fills it once, and
        /// every call to RegisterService locks on it.
        /// </summary>
        public static ServicesContainer _mapServer = new ServicesContainer();

        /// <summary>
        /// 根据传入的接口类型和用户上下文，返回请求接口的WebService的代理实例
        /// </summary>
        /// <typeparam name="T">代理类实例</typeparam>
        /// <param name="ctx">用户上下文</param>
        /// <returns></returns>
        public static T GetService<T>(Context ctx)
        {
            // Checking before taking the lock spares already-registered calls from locking at all;
            // several early callers may still all reach RegisterService.
            if (noRegistered)
            {
                RegisterService();
            }

            // The key is the contract's assembly-qualified type name, and the container also
            // receives ctx.ServerUrl along with that key.
            T instance = _mapServer.GetService<T>(typeof(T).AssemblyQualifiedName, ctx.ServerUrl);
            // A missing proxy becomes a KDException here, so callers of GetService never receive
            // null.
            if (instance == null)
            {
                throw new KDException("???", "instance == null");
            }
            return instance;
        }

        /// <summary>
        /// 释放远程服务所占用的资源
        /// </summary>
        /// <param name="service"></param>
        public static void CloseService(object service)
        {
            // A proxy that does not implement IDisposable, or a null argument, yields null from
            // the cast and is left untouched.
            IDisposable svc = service as IDisposable;
            if (svc != null)
            {
                svc.Dispose();
            }
        }

        /// <summary>
        /// 注册此动态库上线时需要的web服务
        /// </summary>
        public static void RegisterService()
        {
            // Every call locks on the one container, so the registration below runs only once.
            lock (_mapServer)
            {
                // A thread that waited on the lock while another registered finds the flag already
                // false and adds nothing, so no contract is added twice.
                if (noRegistered)
                {
                    // Each entry pairs a contract type with an implementation named as
                    // "Namespace.Type,Assembly"; every entry here points into the
                    // Kingdee.K3.FIN.AM.App.Core assembly.
                    _mapServer.Add(typeof(IAccountService), "Kingdee.K3.FIN.AM.App.Core.AccountService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IAMVoucherTmp), "Kingdee.K3.FIN.AM.App.Core.AMVoucherTmp,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IBusinessVouche), "Kingdee.K3.FIN.AM.App.Core.BusinessVouche,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IAMCommonService), "Kingdee.K3.FIN.AM.App.Core.CommonService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IBuildAMVoucherService), "Kingdee.K3.FIN.AM.App.Core.BuildVoucher.BuildAMVoucherService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IVoucherInvalidService), "Kingdee.K3.FIN.AM.App.Core.BuildVoucher.AmVoucherInvalidService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IEndOrAntiInitService), "Kingdee.K3.FIN.AM.App.Core.AmEndOrAntiInitService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IAmIInitBalanceService), "Kingdee.K3.FIN.AM.App.Core.AmInitBalanceService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IAmClosingAccountService), "Kingdee.K3.FIN.AM.App.Core.AmClosingAccountService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IAmUnClosingAccountService), "Kingdee.K3.FIN.AM.App.Core.AmUnClosingAccountService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IAmNetControlService), "Kingdee.K3.FIN.AM.App.Core.AmNetControlService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IExeGlVchImptService), "Kingdee.K3.FIN.AM.App.Core.ExeGlVchImptService,Kingdee.K3.FIN.AM.App.Core");
                    _mapServer.Add(typeof(IexecSelectCostBillNo), "Kingdee.K3.FIN.AM.App.Core.ExecSelectCostBillNo,Kingdee.K3.FIN.AM.App.Core");
                    // Cleared only after every Add has run, so the unlocked check in GetService
                    // keeps calling RegisterService until the full list is in place.
                    noRegistered = false;
                }
            }
        }
    }
}
