/*
 * Declares the COM contract through which a client asks the integration manager for plug-in and
 * connector documentation. The interface is IUnknown-based and has a fixed GUID.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System;
using GalmeVik.Common;
using GalmeVik.Controls;
using GalmeVik.Integrations.Connectors;
using GalmeVik.Integrations.Plugins;
using GalmeVik.Integrations.Wrappers;
using GalmeVik.Plugins;
using PriraTor.Collections.Extensions;
using PriraTor.Collections;
using PriraTor.Connectors.Sdk.Client;
using PriraTor.Integrations;
using PriraTor.Models;
using AppContext = GalmeVik.Common.AppContext;

namespace GalmeVik.Integrations
{
    /// <summary>
    /// COM interface of IntegrationManager; its members are the ones that class implements explicitly.
    /// </summary>
    [ComVisible(true), Guid("C1DE776E-695F-5A70-B4A3-B9C94C509480")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IntegrationManagerInterface
    {
        /// <summary>
        /// item_count is passed by reference, so the implementation can read it and also set it for
        /// the caller next to the returned array.
        /// </summary>
        IntegrationDocumentation[] GetDocumentationItems(AppContext context, ref int item_count);
    }
}
