// Stand-in for the host platform's web API client (Kingdee.BOS.WebApi), and through it for the
// application server, which is not in this repository. ServicesContainer keeps the pairs of
// contract and server implementation; the objects it hands out implement the contract, and each
// call through them raises an exception that names the server implementation, the method and the
// URL that the call was meant for.

#region 命名空间

using System;
using System.Collections.Generic;
using System.Reflection;
using System.ServiceModel;
using Kingdee.BOS.WebApi.ServicesStub;

#endregion 命名空间

namespace Kingdee.BOS.WebApi.Client
{
    /// <summary>
    /// Keeps the server implementation of each contract and hands out service objects for them.
    /// </summary>
    public class ServicesContainer
    {
        private readonly Dictionary<string, string> _servers = new Dictionary<string, string>();

        /// <summary>
        /// Registers the server implementation ("TypeName,AssemblyName") of a contract, under the
        /// contract's assembly-qualified name.
        /// </summary>
        public void Add(Type contract, string server)
        {
            _servers[contract.AssemblyQualifiedName] = server;
        }

        /// <summary>
        /// Returns a service object for the contract registered under name, bound to url, or
        /// default(T) when nothing is registered under that name.
        /// </summary>
        public T GetService<T>(string name, string url)
        {
            string server;
            if (!_servers.TryGetValue(name, out server))
            {
                return default(T);
            }
            return ServiceProxy.Create<T>(server, url);
        }
    }
}

namespace Kingdee.BOS.WebApi.ServicesStub
{
    /// <summary>
    /// The service object for one contract, bound to a server implementation and a URL.
    /// </summary>
    public class ServiceProxy : DispatchProxy, IDisposable
    {
        private string _server;
        private string _url;
        private bool _closed;

        /// <summary>
        /// Creates an object that implements T and sends its calls to server at url.
        /// </summary>
        public static T Create<T>(string server, string url)
        {
            ServiceProxy proxy = (ServiceProxy)DispatchProxy.Create(typeof(T), typeof(ServiceProxy));
            proxy._server = server;
            proxy._url = url;
            return (T)(object)proxy;
        }

        /// <summary>
        /// Closes the service object; later calls through it fail.
        /// </summary>
        public void Dispose()
        {
            _closed = true;
        }

        /// <summary>
        /// Carries a call to the application server, which is not here.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            if (_closed)
            {
                throw new ObjectDisposedException(_server);
            }
            throw new EndpointNotFoundException(string.Format(
                "{0} of {1} runs on the application server at {2}, which is not reachable from here.",
                targetMethod.Name, _server, _url));
        }
    }
}
