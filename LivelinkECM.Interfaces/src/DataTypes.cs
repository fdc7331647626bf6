/*
 * Defines COM-visible data holders and enums for passing session, node, attribute and
 * security-level data between .NET and COM callers. Each class uses ClassInterfaceType.None with a
 * fixed Guid, so no class interface is generated and COM clients locate each class by its Guid.
 * The classes hold only settable properties with no validation, so any value a caller assigns is
 * stored as is. SessionInfo_Class is the only class with constructors, and only Node_Class and
 * SecurityLevel_Class override ToString for display text.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LivelinkECM.Interfaces {
  [ClassInterface(ClassInterfaceType.None), Guid("B3D8F6A1-4C2E-4E7B-9A5D-2F1C7E6B8D40"), ComVisible(true)]
  public class SessionInfo_Class {

    /// <summary>
    /// Token-and-host form; SessionHandle keeps its default, IntPtr.Zero.
    /// </summary>
    public SessionInfo_Class(string authentication_token, string host_address) {
      AuthenticationToken = authentication_token;
      HostAddress = host_address;
    }
    /// <summary>
    /// Handle form; AuthenticationToken and HostAddress stay null.
    /// </summary>
    public SessionInfo_Class(System.IntPtr session_handle) {
      SessionHandle = session_handle;
    }

    public string AuthenticationToken { get; set; }
    public System.IntPtr SessionHandle { get; set; }
    public string HostAddress { get; set; }
  }

  [ClassInterface(ClassInterfaceType.None), Guid("E6E7EACB-0B54-4625-B50F-FF3EA9AF0E7F"), ComVisible(true)]
  public class Node_Class {
    public string Name            { set; get; }
    public bool Container         { set; get; }
    public string Gif             { set; get; }
    public string FileType        { set; get; }
    public int VolumeId           { set; get; }
    public int ID                 { set; get; }
    public NodeType_Enum SubType  { set; get; }
    public DisplayType_Enum Display { set; get; }
    public int Major              { set; get; }
    public int Minor              { set; get; }
    public int VersionNum         { set; get; }
    public int MaxVersion         { set; get; }
    public bool UsesAdvancedVersioning { set; get; }
    public bool PermCreateNode    { set; get; }
    public bool PermSee           { set; get; }
    public bool PermSeeContents   { set; get; }
    public bool PermDelete        { set; get; }

    /// <summary>
    /// Returns Name unchanged, so an unnamed node displays as null rather than an empty string.
    /// </summary>
    public override string ToString() { return Name; }
  }

  /// <summary>
  /// This Guid differs from the one on SessionInfo_Class, so COM callers looking up either class
  /// by its Guid get that class.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), Guid("454B57A3-89FD-492D-8621-7608336B2394"), ComVisible(true)]
  public class SecurityLevel_Class {
    public int Level   { set; get; }
    public string Name { set; get; }

    public override string ToString() {
      // Level 0 shows the name alone; any other level is prefixed, e.g. Level 3 with Name "Read"
      // gives "3 ... Read".
      return Level == 0 ? Name : Level.ToString() + " ... " + Name;
    }
  }

  [Guid("763F2F7B-9951-4452-B356-A876322F87AD"), ComVisible(true)]
  public enum AttributeType_Enum {
    Date        = -7,
    DatePopup   = 13,
    Integer     = 2,
    IntegerPopup = 12,
    Real        = -4,
    RealPopup   = 20,
    Set         = -18,
    StringField = -1,
    StringMulti = 11,
    StringPopup = 10,
    User        = 14,
    Boolean     = 5,
    Unknown     = -9999
  }

  [ClassInterface(ClassInterfaceType.None), Guid("57F2124C-C287-4D57-8BF3-FD2C8186198A"), ComVisible(true)]
  public class Attribute_Class {
    public string DisplayName  { set; get; }
    public AttributeType_Enum Type { set; get; }
    public int MinValues       { set; get; }
    public int MaxValues       { set; get; }
    public bool Required       { set; get; }
    /// <summary>
    /// Typed as System.Array, so element types aren't fixed here and callers must cast each
    /// element.
    /// </summary>
    public System.Array Values { set; get; }
    public System.Array ValidValues { set; get; }
    public bool ShowTime       { set; get; }
    public int Rows            { set; get; }
    public int Columns         { set; get; }
    public int DisplayLength   { set; get; }
    public int Length          { set; get; }
    public bool AllowGroups    { set; get; }
  }

  [ClassInterface(ClassInterfaceType.None), Guid("57E2ED0D-500C-41AE-8EDB-EFA41BE7C2F6"), ComVisible(true)]
  public class RowValue_Class {
    /// <summary>
    /// Stays null until assigned, so readers must check before iterating.
    /// </summary>
    public AttributeValue_Class[] Attributes { set; get; }
  }

  [Guid("1188E432-8B46-4BE1-B0D1-18E82365F601"), ComVisible(true)]
  public enum DisplayType_Enum {
    /// <summary>
    /// List is 0, so a new Node_Class reports Display as List until it is set.
    /// </summary>
    List     = 0,
    Featured = 1,
    Hidden   = 2
  }
  
  [Guid("391AFE49-C816-4BE8-A8C3-0FDAC2B741FF"), ComVisible(true)]
  public enum NodeType_Enum {
    /// <summary>
    /// A new Node_Class's SubType defaults to 0, which is Folder, not Unknown.
    /// </summary>
    Unknown       =     -1,

    Folder        =      0,
    Shortcut      =      1,

    WorkflowMap   =    128,
    Category      =    131,
    CategoryFolder =   132,
    
    CompoundDocument = 136,
    Document      =    144,
    Project       =    202,
    TransactionBinder = 31066
  }

  [Guid("0C3E62D8-984C-462C-B79B-74AF1A94AF16"), ComVisible(true)]
  public enum SearchColumn_Enum {
    FirstName   = 1,
    LastName    = 2,
    /// <summary>
    /// Name is 0 even though it is listed third, so it is the enum's default value.
    /// </summary>
    Name        = 0,
    MailAddress = 3
  }

  [Guid("42841E46-CF05-4D47-AB40-5944602BA23C"), ComVisible(true)]
  public enum WorkspaceType_Enum {
    Enterprise = 141,
    Personal   = 142,
    Category   = 133
  }
}
