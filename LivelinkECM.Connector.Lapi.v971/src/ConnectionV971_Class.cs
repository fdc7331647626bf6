/*
 * Implements a LAPI connection over a 36-byte native block, read as nine int slots. Slot 0 holds
 * the last call status, slot 1 the session ID, slot 2 the current user ID, and slots 3 to 8 node
 * and volume pairs for three workspaces. Initialise must run first, because it allocates the block
 * and starts the LAPI core. Connect then hands the block to LL_Connect, and later document, node
 * and nickname calls read the session ID from slot 1. Strings reach native code as ANSI copies
 * from Interop_Class, which each method frees after its call. Disconnect releases the session,
 * uninitialises the core and deletes the block.
 */
using System;
using LivelinkECM.Interfaces;
using LivelinkECM.Interfaces.Classes;

/// <summary>
/// This class is a .NET implementation of the LAPI definition provided by AlraVia.
/// </summary>
public partial class ConnectionV971_Class : ILapiConnection
{
        /// <summary>
        /// Maps a numeric node subtype to NodeTypes. Several ids can share a type: 133, 141 and 142
        /// all give PersonalWorkspace. Any id not listed, for example 2, yields UnknownNode.
        /// </summary>
        private NodeTypes GetNodeTypeFromID(int type_id)
        {
            var node_type = NodeTypes.UnknownNode;
            switch (type_id)
            {
            case 0:
                node_type = NodeTypes.Document;
                break;

            case 1:
                node_type = NodeTypes.Folder;
                break;

            case 128:
                node_type = NodeTypes.Category;
                break;

            case 131:
                node_type = NodeTypes.Workspace;
                break;

            case 132:
                node_type = NodeTypes.Project;
                break;

            case 133:    case 141:    case 142:
                node_type = NodeTypes.PersonalWorkspace;
                break;

            case 136:
                node_type = NodeTypes.CompoundDocument;
                break;

            case 144:
                node_type = NodeTypes.FolderFunctionalAdmin;
                break;

            case 202:
                node_type = NodeTypes.Channel;
                break;

            case 31066:
                node_type = NodeTypes.Shortcut;
                break;
            }
            return node_type;
        }

        #region ILapiConnection Members

        public virtual bool IsConnected()
        {
            // Reflects the last Connect result; Initialise and Disconnect reset it to false.
            return this._lapiConnected;
        }

        public virtual void Disconnect()
        {
            unsafe
            {
                var ls = (int*)this.connection;
                // A null block reads as session ID 0, so calling Disconnect before Initialise
                // skips the native release.
                uint ls_id = ls != null ? (uint)ls[1] : 0;
                if (ls_id != 0)
                {
                    NativeMethods.LL_SessionFree(ls_id);
                    NativeMethods.LL_Uninitialize();
                    // Zeroing the slot makes the second check below read 0, so the session is not
                    // freed and the core not uninitialised a second time.
                    ls[1] = 0;
                }

                var connection = this.connection;
                if (connection != null)
                {
                    ls_id = (uint)((int*)connection)[1];
                    if (ls_id != 0)
                    {
                        NativeMethods.LL_SessionFree(ls_id);
                        NativeMethods.LL_Uninitialize();
                    }

                    // The block is deleted and the field nulled, so every other member needs a new
                    // Initialise before use.
                    NativeMethods.delete(connection);
                    this.connection = null;
                }
            }

            this._lapiConnected = false;
        }

        public virtual void Initialise(IConnectorLogger logger)
        {
            unsafe
            {
                // Thirty-six bytes gives nine 4-byte slots, matching the offsets 0 to 8 read
                // elsewhere in this class.
                var connection = (nConnectionV971_Class*)NativeMethods.@new(36);
                try
                {
                    this.connection = connection;
                }
                catch
                {
                    NativeMethods.delete(connection);
                    throw;
                }
            }

            this._lapiConnected = false;
            this._logger = logger;

            // The session ID starts at 0 so that Disconnect can tell no session was opened.
            unsafe
            {
                *((int*)this.connection + 1) = 0; // No Session ID.
            }

            // Connect to the LAPI Core.
            int status = NativeMethods.LL_Initialize(100);
            // The core's status goes in slot 0, the same slot later calls overwrite with their own
            // status.
            unsafe
            {
                *((int*)this.connection) = status;
            }
            // Any nonzero status throws, leaving the allocated block for Disconnect to delete.
            if (status != 0)
                throw new Exception(@"Unable to initialise Connection_Wrapper!");
        }

        public virtual bool Connect(string server, uint port, string username, string password, bool use_sso)
        {
            unsafe
            {
                // Each string is copied to unmanaged ANSI memory and freed right after LL_Connect,
                // so these pointers are valid only for the duration of the call.
                var srv = Interop_Class.GetCharPtr(server);
                var user = Interop_Class.GetCharPtr(username);
                var pwd = Interop_Class.GetCharPtr(password);

                // The port is narrowed to int; the result becomes the flag that IsConnected
                // reports.
                this._lapiConnected = NativeMethods.LL_Connect(this.connection, srv, (int)port, user, pwd, use_sso);

                Interop_Class.FreeCharPtr(srv);
                Interop_Class.FreeCharPtr(user);
                Interop_Class.FreeCharPtr(pwd);
            }
            return this._lapiConnected;
        }

        public virtual bool AddVersion(NodeInfo document, string document_path, CategoryValue[] category_values, string description, bool is_major_version)
        {
            unsafe
            {
                var path = Interop_Class.GetCharPtr(document_path);

                var desc = Interop_Class.GetCharPtr(description);

                int category_count = 0;
                // With null category_values the count stays 0 and a null array is passed to
                // LL_AddVersion.
                LLVALUE__*** cb_category_values = null;

                // Convert the CategoryValue elements into LLVALUE** items.
                if (category_values != null)
                {
                    category_count = category_values.Length;
                    // Four bytes per pointer slot, so 3 categories request 12 bytes. A count above
                    // 1073741823 would overflow count times 4, so -1 is passed instead, which as a
                    // uint is the largest size.
                    cb_category_values = (LLVALUE__***)NativeMethods.LL_Allocate((uint)(category_count <= 1073741823 ? category_count * 4 : -1));

                    for (int i = 0; i < category_count; ++i)
                    {
                        var category_value = category_values[i];

                        var category_builder = new CategoryBuilder_Class();
                        // Each builder gets the address of the session slot, offset 4 in the
                        // block. On any failure the strings are freed and false is returned before
                        // LL_AddVersion runs.
                        if (!category_builder.Initialise((LLSESSION__**)((Byte*)this.connection + 4), category_value))
                        {
                            Interop_Class.FreeCharPtr(path);
                            Interop_Class.FreeCharPtr(desc);
                            return false;
                        }
                        // Stores the address of the builder's version-info slot, so the native
                        // array points into each builder's block.
                        cb_category_values[i] = category_builder.GetVersionInfoPointer();
                    }
                }

                bool success = NativeMethods.LL_AddVersion(this.connection, document.VolumeId, document.ID, path, cb_category_values, category_count, desc, document.UsesAdvancedVersioning, is_major_version);

                Interop_Class.FreeCharPtr(path);
                Interop_Class.FreeCharPtr(desc);

                return success;
            }
        }

        public virtual SessionInfo GetSessionInfo()
        {
            unsafe
            {
                // Passes the address of slot 1, the session ID, rather than its value.
                var session_ptr = ((nint)this.connection + 4);
                SessionInfo info = new( session_ptr);
                return info;
            }
        }

        public virtual bool FetchVersion(int volume_id, int document_id, int version_id, string document_path)
        {
            unsafe
            {
                var path = Interop_Class.GetCharPtr(document_path);

                var connection = this.connection;
                // Passes the session ID value from slot 1 and records the returned status in slot
                // 0, replacing the previous one; only 0 counts as success.
                var status = NativeMethods.LL_FetchVersion(*((int*)connection + 1), volume_id, document_id, version_id, path);
                *((int*)connection) = status;
                var success = status == 0;

                Interop_Class.FreeCharPtr(path);

                return success;
            }
        }

        public virtual bool DeleteNode(int object_volume_id, int object_id)
        {
            unsafe
            {
                var connection = this.connection;
                // Same pattern as FetchVersion: the session comes from slot 1, the status is kept
                // in slot 0, and success means a status of 0.
                var status = NativeMethods.LL_DeleteObject(*((int*)connection + 1), object_volume_id, object_id);
                *((int*)connection) = status;
                return status == 0;
            }
        }

        public virtual NodeInfo GetWorkspacesInfo(WorkspaceTypes workspace_type)
        {
            NodeInfo result = null;
            unsafe
            {
                var connection = this.connection;
                // Each workspace type reads a node ID slot and the volume slot right after it; any
                // other type leaves the result null.
                switch (workspace_type)
                {
                case WorkspaceTypes.LivelinkBusinessWorkspace:
                    {
                            int pws_vol = *((int*)connection + 6);
                            int pws_docnum = *((int*)connection + 5);
                            result = this.GetNode(pws_vol, pws_docnum);
                    }
                    break;
                case WorkspaceTypes.LivelinkUserWorkspace:
                        int uws_vol = *((int*)connection + 8);
                        int uws_docnum = *((int*)connection + 7);
                        result = this.GetNode(uws_vol, uws_docnum);
                        break;
                case WorkspaceTypes.LivelinkPersonalWorkspace:
                        int ews_vol = *((int*)connection + 4);
                        int ews_docnum = *((int*)connection + 3);
                        result = this.GetNode(ews_vol, ews_docnum);
                        break;
                }
            }
            return result;
        }

        public virtual MemberInfo GetCurrentUser()
        {
            unsafe
            {
                // The user ID comes from slot 2 of the block.
                var userId = *((int*)this.connection + 2);
                return this.GetMemberByID(userId);
            }
        }

        public virtual bool UpdateNickname(int volume_id, int node_id, string nickname)
        {
            unsafe
            {
                var nn = Interop_Class.GetCharPtr(nickname);

                var connection = this.connection;
                // As in DeleteNode, the status replaces slot 0 and only 0 counts as success.
                var status = NativeMethods.LL_UpdateObjectNickname(*((int*)connection + 1), volume_id, node_id, nn);
                *((int*)connection) = status;
                var success = status == 0;

                Interop_Class.FreeCharPtr(nn);

                return success;
            }
        }

        #endregion

    /// <summary>
    /// Native block owned by this object, created in Initialise and deleted in Disconnect.
    /// </summary>
    private unsafe nConnectionV971_Class* connection;
    private bool _lapiConnected;
    private IConnectorLogger _logger;

}
