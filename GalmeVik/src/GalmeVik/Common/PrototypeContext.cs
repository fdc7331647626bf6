/*
 * Holds switches for prototype features, read and set through COM.
 */
using System;
using System.Runtime.InteropServices;

namespace GalmeVik.Common
{
    [Guid("A52A5250-F99C-4A3E-92A9-BB24CD845252")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class PrototypeContext : PrototypeContextInterface
    {
        /// <summary>
        /// True when any of these four flags is set; Client, JobButtons, UpgradePluginSettings,
        /// MergeConfig and MergeConfigPath do not affect it.
        /// </summary>
        public bool AnyEnabled => CascadeTest || JobButtonsAppend || Connectors || HideProgressDialogs;

        public bool CascadeTest { get; set; } = false;

        public bool Client { get; set; } = false;

        public bool Connectors { get; set; } = false;

        internal bool JobButtons { get; set; } = false;

        public bool JobButtonsAppend { get; set; } = false;

        public bool HideProgressDialogs { get; set; } = false;

        internal bool UpgradePluginSettings { get; set; } = false;

        public bool MergeConfig { get; set; } = false;

        public string MergeConfigPath { get; set; } = "";
    }

}
