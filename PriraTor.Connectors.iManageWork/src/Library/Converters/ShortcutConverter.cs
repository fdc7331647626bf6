/*
 * Reads each child item into a JObject first so its "wstype" can be checked, then deserializes
 * that same JObject as the chosen model with the same serializer. Documents and e-mails both
 * become Document; reading is supported, writing throws.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PriraTor.Connectors.iManageWork.Library.Models;

namespace PriraTor.Connectors.iManageWork.Library.Converters
{
    /// <summary>
    /// Reads an IShortcut (a folder's or workspace's child) as the model its "wstype" names: a
    /// document or an e-mail, folder, workspace, or a shortcut to one of them.
    /// </summary>
    public class ShortcutConverter : JsonConverter
    {
        /// <summary>
        /// Only the interface itself matches, so ToObject with a concrete model type does not call
        /// back into this converter.
        /// </summary>
        public override bool CanConvert(Type object_type) => object_type == typeof(IShortcut);

        /// <summary>
        /// With CanWrite false, Json.NET writes IShortcut values itself and never calls WriteJson.
        /// </summary>
        public override bool CanWrite => false;

        public override object ReadJson(JsonReader reader, Type object_type, object existing_value, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;

            var item = JObject.Load(reader);
            // Read as a nullable enum through the serializer, so its StringEnumConverter applies;
            // a missing "wstype" gives null and reaches the default case.
            var ws_type = item["wstype"]?.ToObject<WsType?>(serializer);
            Type type;
            switch (ws_type)
            {
                case WsType.Document:
                case WsType.Email:
                    type = typeof(Document);
                    break;
                case WsType.Folder:
                    type = typeof(Folder);
                    break;
                case WsType.Workspace:
                    type = typeof(Workspace);
                    break;
                case WsType.DocumentShortcut:
                    type = typeof(DocumentShortcut);
                    break;
                case WsType.FolderShortcut:
                    type = typeof(FolderShortcut);
                    break;
                case WsType.WorkspaceShortcut:
                    type = typeof(WorkspaceShortcut);
                    break;
                default:
                    // The message shows the raw token, empty when "wstype" is missing.
                    throw new JsonSerializationException("Unknown item type: wstype='" + item["wstype"] + "'");
            }
            return item.ToObject(type, serializer);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
