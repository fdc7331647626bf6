/*
 * Gives test code, including COM callers, a way to create a test container, register the .NET step
 * handlers with a test processor, and build the routing server and processor used under test.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using GalmeVik.Common;
using GalmeVik.Routing;
using GalmeVik.Server;
using PriraTor.Models;

namespace GalmeVik.Testing
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("342C741A-73FE-49CC-A824-7C45CC31DDD1")]
    public class TestUtil : TestUtilInterface
    {
        public ITestContainer CreateTestContainer(Common.AppContext app_context, bool is_service, ProgressManager progress_manager)
        {
            // The container just carries the given context, service flag and progress manager.
            return new TestContainer{ProgressManager = progress_manager, Context = app_context, IsService = is_service};
        }

        /// <summary>
        /// Explicit interface member, so it is only reachable through TestUtilInterface, as COM
        /// clients use it.
        /// </summary>
        void TestUtilInterface.RegisterDotNetTestHandlers(TestProcessorInterface test_processor)
        {
            if (!RegisterTestStepHandlers(test_processor))
                throw new InvalidOperationException("Test step handlers could not be registered.");
        }

        /// <summary>
        /// Returns false rather than throwing so that a caller gets a simple success flag; the
        /// exception is only logged. The COM wrapper above turns false into an exception.
        /// </summary>
        internal static bool RegisterTestStepHandlers(TestProcessorInterface test_processor)
        {
            try
            {
                // Only one handler is added; an exception from AddHandler leads to false below.
                test_processor.AddHandler(new CheckRuleOutputFileExtension_TestStep());
                return true;
            }
            catch (Exception ex)
            {
                MireTo.DebugError(ex);
                return false;
            }
        }

        internal static RouteServer CreateRouteServer(ITestContainer container)
        {
            MireTo.DebugMessage("Creating RouteServer", MessageSeverity.InfoDetail);

            // The host is built from the container's context and service flag before the server
            // that wraps it.
            var host = new AppServiceHost(container.Context, container.IsService, SimpleNativeWindow.UnsureOwner());

            return new RouteServer(container.Context, host, new RouteEventStub());
        }

        internal static RouteProcessor CreateRouteProcessor(RouteServer route_server, ITestContainer container)
        {
            MireTo.DebugMessage("Creating RouteProcessor", MessageSeverity.InfoDetail);
            // The processor reuses the server's own events handler and host rather than making new
            // ones.
            return new RouteProcessor(route_server, route_server.EventsHandler, route_server.Host);
        }
    }
}
