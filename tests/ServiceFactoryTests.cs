/*
 * Checks ServiceFactory through its public calls. Each of the thirteen listed contracts must yield
 * an object implementing it, and registering again must keep earlier registrations. An
 * unregistered interface must raise KDException, and CloseService must dispose service objects
 * while tolerating other arguments. Calls through a service object must fail with
 * EndpointNotFoundException naming the method, the server implementation and the URL.
 */
#region 命名空间

using System;
using System.Reflection;
using System.ServiceModel;
using Kingdee.BOS;
using Kingdee.K3.FIN.AM.Contracts;
using Kingdee.K3.FIN.Contracts;
using Xunit;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts.Tests
{
    /// <summary>
    /// The factory's state is static, so all of its tests stay in this one class.
    /// </summary>
    public class ServiceFactoryTests
    {
        private const string Url = "http://localhost:8000/K3Cloud/";
        private static readonly Context Ctx = new Context { ServerUrl = Url };

        [Theory]
        [InlineData(typeof(IAccountService))]
        [InlineData(typeof(IAMVoucherTmp))]
        [InlineData(typeof(IBusinessVouche))]
        [InlineData(typeof(IAMCommonService))]
        [InlineData(typeof(IBuildAMVoucherService))]
        [InlineData(typeof(IVoucherInvalidService))]
        [InlineData(typeof(IEndOrAntiInitService))]
        [InlineData(typeof(IAmIInitBalanceService))]
        [InlineData(typeof(IAmClosingAccountService))]
        [InlineData(typeof(IAmUnClosingAccountService))]
        [InlineData(typeof(IAmNetControlService))]
        [InlineData(typeof(IExeGlVchImptService))]
        [InlineData(typeof(IexecSelectCostBillNo))]
        public void GetServiceReturnsAnObjectForEveryRegisteredContract(Type contract)
        {
            // InlineData can only supply a Type, so GetService is closed over it by reflection;
            // GetMethod by name throws if ServiceFactory gains a second GetService overload.
            MethodInfo getService = typeof(ServiceFactory).GetMethod("GetService").MakeGenericMethod(contract);

            // The target is null because GetService is static; a null result also fails this
            // assertion.
            Assert.IsAssignableFrom(contract, getService.Invoke(null, new object[] { Ctx }));
        }

        [Fact]
        public void RegisterServiceAgainKeepsTheRegistrations()
        {
            // A service is fetched first so RegisterService runs on a factory that has already
            // served a contract.
            ServiceFactory.GetService<IAccountService>(Ctx);
            ServiceFactory.RegisterService();

            Assert.IsAssignableFrom<IAccountService>(ServiceFactory.GetService<IAccountService>(Ctx));
        }

        [Fact]
        public void GetServiceThrowsForAnUnregisteredInterface()
        {
            KDException ex = Assert.Throws<KDException>(() => ServiceFactory.GetService<IDisposable>(Ctx));

            // The message is matched exactly, so changing the text thrown for a missing
            // registration breaks this test.
            Assert.Equal("instance == null", ex.Message);
        }

        [Fact]
        public void CloseServiceDisposesServiceObjectsAndIgnoresOthers()
        {
            IAccountService service = ServiceFactory.GetService<IAccountService>(Ctx);

            ServiceFactory.CloseService(service);
            // A plain object and null must pass through CloseService without throwing.
            ServiceFactory.CloseService(new object());
            ServiceFactory.CloseService(null);

            Assert.Throws<ObjectDisposedException>(() => service.GetAccountOrgIdByBizOrgId(Ctx));
        }

        [Fact]
        public void CallsReachTheServerImplementationRegisteredForTheContract()
        {
            IAMCommonService common = ServiceFactory.GetService<IAMCommonService>(Ctx);
            int year, period;

            // A generic method and out parameters must be dispatched like any other call.
            Exception generic = Assert.Throws<EndpointNotFoundException>(() => common.GetParamter<bool>(Ctx, 1, "AM_SystemParameter", "IsUsed"));
            Exception outParameters = Assert.Throws<EndpointNotFoundException>(() => common.GetYearPeriodByDate(Ctx, 1, DateTime.Today, out year, out period));
            Exception optional = Assert.Throws<EndpointNotFoundException>(() => ServiceFactory.GetService<IAccountService>(Ctx).GetAccountOrgIdByBizOrgId(Ctx));

            // Messages read method, " of ", server, " runs on the application server at ", URL. So
            // GetParamter yields "GetParamter of
            // Kingdee.K3.FIN.AM.App.Core.CommonService,Kingdee.K3.FIN.AM.App.Core runs on ...",
            // and the trailing space pins the end of the registered server string.
            Assert.Contains("GetParamter of Kingdee.K3.FIN.AM.App.Core.CommonService,Kingdee.K3.FIN.AM.App.Core ", generic.Message);
            Assert.Contains(Url, generic.Message);
            // These checks stop at the comma, pinning the server type for each contract but not
            // its assembly.
            Assert.Contains("GetYearPeriodByDate of Kingdee.K3.FIN.AM.App.Core.CommonService,", outParameters.Message);
            Assert.Contains("GetAccountOrgIdByBizOrgId of Kingdee.K3.FIN.AM.App.Core.AccountService,", optional.Message);
        }
    }
}
