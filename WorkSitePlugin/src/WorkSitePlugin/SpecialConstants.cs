/*
 * Enumerations and a parameter struct for how the plugin browses, picks a parent location, saves
 * documents and runs searches.
 */
using PriraTor.Plugins.Common;

namespace WorkSitePlugin
{
   internal enum BrowseObjectType { Folder, File, Workspace };

   internal enum ParentSelectionMode
   {
      None,
      DocumentReplaceVersion,
      DocumentNewVersion,
      FolderByID,
      PrivateSearchFolder,
      PublicSearchFolder,
      WorkspaceByName,
      WorkspaceByDescription,
      WorkspaceByCustomProperty,
      DatabaseSpecified
   }

   public enum SaveAsOption
   {
      NewDocument,
      ReplaceOriginal,
      NewVersion
   }

   internal enum SearchMode_Enum
   {
      CustomAttribute,
      DocumentClasses,
      DocumentSubClasses,
      Users
   }

   /// <summary>
   /// A value type, so assigning it copies every field. Fields left unset keep their defaults: null
   /// strings, 0 and false.
   /// </summary>
   internal struct SearchFormParameters
   {
      internal SearchMode_Enum SearchMode;
      internal string DatabaseName;
      internal string ParentDocumentClassName;
      internal int CustomAttributeNumber;
      internal string ParentCustomAttributeName;
      internal string FormTitle;
      internal bool AutoSearch;
   }

   /// <summary>
   /// The values are fixed at 0, 1 and 2, so casts to and from int map to name, description and
   /// custom property.
   /// </summary>
   internal enum WorkspaceSearchField
   {
      Name = 0,
      Description = 1,
      CustomProp = 2
   }
}
