/*
 * Keeps one instance per interface type and hands out service clients with the login token
 * applied. RuntimeRepositoryLocator fills the registry in its constructor. GetClient then
 * refreshes an expired token through PassportManager and copies it into the client's Cookie, or
 * clears the Cookie. Each type maps to one shared instance, so a Cookie set by one call is what
 * every holder of that client sees.
 */
using System;
using System.Collections.Generic;
using Welbelix.BL;
using Welbelix.SAL;
using Welbelix.DAL;
using System.Net;
using System.Threading.Tasks;
using System.Net.NetworkInformation;

namespace Welbelix.BL
{
    public abstract class BaseRepositoryLocator : IRepositoryLocator
    {
        /// <summary>
        /// Keyed by the exact type argument given to Set, so a client stored as IFriendClient is
        /// found only through Get&lt;IFriendClient&gt;, not through its concrete class.
        /// </summary>
        private Dictionary<Type, object> services = new Dictionary<Type, object>();

        protected BaseRepositoryLocator()
        {

        }

        protected void Set<T>(T t)
        {
            // Calling Set again for the same type replaces the earlier instance.
            services[typeof(T)] = t;
        }

        public T Get<T>()
        {
            if (services.ContainsKey(typeof(T)))
            {
                return (T)services[typeof(T)];
            }

            // An unregistered type gives default(T), which is null for the interface types
            // registered here.
            return default(T);
        }

        public abstract Task<T> GetClient<T>(bool token = true);
    }
}

namespace Welbelix.BL
{
    public class RuntimeRepositoryLocator : BaseRepositoryLocator
    {
        public RuntimeRepositoryLocator()
        {
            // Every client gets the same base address, taken from an environment variable or a
            // fallback. Request paths are appended to it directly, so it must end with a slash.
            var hostServer = Environment.GetEnvironmentVariable("WELBELIX_API") ?? "https://api.example/";

            this.Set<IFriendClient>(new FriendClient(hostServer));
            this.Set<IPassportClient>(new PassportClient(hostServer));
            this.Set<IPartyClient>(new PartyClient(hostServer));
            this.Set<INotificationClient>(new NotificationClient(hostServer));
            this.Set<IMessageClient>(new MessageClient(hostServer));
            this.Set<IProfileClient>(new ProfileClient(hostServer));
            this.Set<IContactClient>(new ContactClient(hostServer));
            this.Set<ILocationClient>(new LocationClient(hostServer));
            this.Set<IPartyLocationClient>(new PartyLocationClient(hostServer));
            this.Set<IPartyTimeClient>(new PartyTimeClient(hostServer));

            this.Set<IDataManager>(new DataManager());
        }

        private static Object login_locker = new object();

        public override async Task<T> GetClient<T>(bool token = true)
        {
            var t = Get<T>();

            // Values that are not a BaseClient, such as the IDataManager, are returned untouched.
            if (t is BaseClient)
            {
                BaseClient client = t as BaseClient;
                // Anonymous calls and logged-out users get a null Cookie, which overwrites any
                // token left on the shared instance.
                if (token)
                {
                    if (PassportManager.IsLogin())
                    {
                        // The token is renewed before it is read, so the Cookie receives the
                        // refreshed value.
                        if (PassportManager.IsTokenTimeout())
                            await PassportManager.TryLogin();

                        client.Cookie = SettingManager.GetSettingValue(Setting.TOKEN);
                    }
                    else
                    {
                        client.Cookie = null;
                    }
                }
                else
                {
                    client.Cookie = null;
                }
            }

            return t;
        }            
    }
}
