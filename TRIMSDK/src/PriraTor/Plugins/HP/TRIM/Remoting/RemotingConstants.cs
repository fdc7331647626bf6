namespace PriraTor.Plugins.HP.TRIM.Remoting {
    /// <summary>
    /// Defines the constants used to define the remote TRIM Proxy configuration
    /// </summary>
    public static class RemotingConstants {
        /// <summary>
        /// 
        /// </summary>
        public const string OBJECT_URI = "TrimProxy";

        /// <summary>
        /// 
        /// </summary>
        public const string SERVER_PROCESS_NAME = "PriraTor x64 Plugin Bridge";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="client_process_id"></param>
        /// <returns></returns>
        public static string GetServiceAddress(int client_process_id) { return string.Format("net.pipe://localhost/PriraTor/ClientProcessId={0}/", client_process_id); }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="client_process_id"></param>
        /// <returns></returns>
        public static string GetEndpointAddress(int client_process_id) { return string.Format("net.pipe://localhost/PriraTor/ClientProcessId={0}/{1}", client_process_id, RemotingConstants.OBJECT_URI); }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="client_process_id"></param>
        /// <returns></returns>
        public static string GetCommandLineArguments(int client_process_id) { return string.Format("--ClientProcessId={0}", client_process_id); }
    }
}
