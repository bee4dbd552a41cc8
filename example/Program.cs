/*
 * Exercises the service factory from the console. It binds a context to the server URL given as
 * the first argument, or a local default. It then gets two service objects, makes one call, closes
 * both, and finally asks for an interface that has no registration.
 */
#region 命名空间

using System;
using Kingdee.BOS;
using Kingdee.K3.FIN.AM.Contracts;

#endregion 命名空间

namespace Kingdee.K3.FIN.AM.Contracts.Example
{
    /// <summary>
    /// Asks ServiceFactory for a few services, calls one, closes it, and asks for an interface
    /// that is not registered.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            Context ctx = new Context { ServerUrl = args.Length > 0 ? args[0] : "http://localhost:8000/K3Cloud/" };
            Console.WriteLine("Application server: " + ctx.ServerUrl);

            IAccountService account = ServiceFactory.GetService<IAccountService>(ctx);
            IAmClosingAccountService closing = ServiceFactory.GetService<IAmClosingAccountService>(ctx);
            Console.WriteLine("Got service objects for IAccountService and IAmClosingAccountService.");

            try
            {
                Console.WriteLine("Calling ClosingAccountCheck(ctx, 100001)...");
                // Whatever exception this call raises is printed as type and message, so the
                // closing and lookup steps below still run.
                closing.ClosingAccountCheck(ctx, 100001);
            }
            catch (Exception ex)
            {
                Console.WriteLine("  " + ex.GetType().Name + ": " + ex.Message);
            }

            ServiceFactory.CloseService(account);
            ServiceFactory.CloseService(closing);
            Console.WriteLine("Closed both services.");

            try
            {
                Console.WriteLine("GetService<IDisposable>, which is not registered...");
                // Only KDException is caught here, as the tests expect for an unregistered
                // interface; any other exception ends the program.
                ServiceFactory.GetService<IDisposable>(ctx);
            }
            catch (KDException ex)
            {
                Console.WriteLine("  KDException: " + ex.Message);
            }
        }
    }
}
