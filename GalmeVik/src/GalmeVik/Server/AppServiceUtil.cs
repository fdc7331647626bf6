/*
 * Builds a new application service from an AppServiceType value, handing the same context and host
 * to whichever service is chosen and returning it through the common AppServiceBase type.
 */
using GalmeVik.Common;
using GalmeVik.IntegrationServices;
using GalmeVik.Routing;
using System;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Server
{
    static class AppServiceUtil
    {
        /// <summary>
        /// Creates a new instance of an application service
        /// </summary>
        /// <param name="context"></param>
        /// <param name="service_host"></param>
        /// <param name="service_type"></param>
        /// <returns></returns>
        public static AppServiceBase CreateInstance(AppContext context, AppServiceHost service_host, AppServiceType service_type)
        {
            switch (service_type)
            {
                case AppServiceType.Routing:
                    return new RouteService(context, service_host);
                case AppServiceType.Integration:
                    return new IntegrationService(context, service_host);
            }
            // Any type other than Routing or Integration, including an undefined integer cast to
            // the enum, falls out of the switch and throws here, with the bad value named in the
            // message.
            throw new ArgumentException(string.Format("Invalid application service type: {0}", service_type), "service_type");
        }
    }
}
