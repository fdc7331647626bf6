/*
 * Lists the upload field type names and defines read-only, serializable snapshots of TRIMSDK
 * action, classification, saved search, security level, caveat and schedule objects. Each snapshot
 * class has a static Parse that returns null for a null source and otherwise calls a private
 * constructor. The constructor copies the name or title and converts the uri to int. The
 * properties have private setters, so values are fixed at construction apart from what
 * deserialization writes through the data members.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace PriraTor.Plugins.HP.TRIM
{
  /// <summary>
  /// GetAllTypes returns these names in a fixed order.
  /// </summary>
  public static class UploadFieldTypeNames
  {
    #region Constants

    public const string STRING = "String";
    public const string BOOLEAN = "Boolean";
    public const string CURRENCY = "Currency";
    public const string DATE = "Date";
    public const string DATE_TIME = "Date/Time";
    public const string DECIMAL = "Decimal";
    public const string INTEGER = "Integer";
    public const string LOCATION = "Location";
    public const string LOCATION_BARCODE = "Location Barcode";
    public const string TEXT = "Text";

    #endregion

    #region Functional Code

    public static string[] GetAllTypes()
    {
      // A new array is built on each call, so a caller that modifies the result does not affect
      // other callers.
      return new string[] { STRING, BOOLEAN, CURRENCY, DATE, DATE_TIME, DECIMAL, INTEGER, LOCATION, LOCATION_BARCODE, TEXT };
    }

    #endregion
  }

  [DataContract]
  internal class ActionInfo_Class : IActionInfo
  {
    #region Functional Code

    internal static ActionInfo_Class Parse( TRIMSDK.IActionDef action )
    {
      // Parse is the only way to construct this class, because the constructor is private. A null
      // action maps to null instead of throwing.
      return action == null ? null : new ActionInfo_Class( action );
    }

    private ActionInfo_Class( TRIMSDK.IActionDef action )
    {
      this.ActionName = action.ActionName;
      // The responsible location is converted into its own snapshot rather than holding the
      // TRIMSDK object.
      this.RespLocation = LocationInfo_Class.Parse( action.RespLocation );
    }

    #endregion

    #region IActionInfo Members

    [DataMember]
    public string ActionName { get; private set; }
    
    [DataMember]
    public ILocationInfo RespLocation { get; private set; }
    
    #endregion
  }

  [DataContract]
  internal class ClassificationInfo_Class : IClassificationInfo
  {
    #region Functional Code

    internal static ClassificationInfo_Class Parse( TRIMSDK.IClassification classification )
    {
      return classification == null ? null : new ClassificationInfo_Class( classification );
    }

    private ClassificationInfo_Class( TRIMSDK.IClassification classification )
    {
      this.Title = classification.Title;
      // Convert.ToInt32 throws OverflowException for a uri outside the Int32 range, so Parse fails
      // for such classifications.
      this.Uri = Convert.ToInt32( classification.Uri );
    }

    #endregion

    #region IClassificationInfo Members

    [DataMember]
    public string Title { get; private set; }

    [DataMember]
    public int Uri { get; private set; }
    
    #endregion
  }

  [DataContract]
  internal class RecordSearchInfo_Class : IRecordSearchInfo
  {
    #region Functional Code

    internal static RecordSearchInfo_Class Parse( TRIMSDK.IRecordSearch record_search )
    {
      // Same null-passing Parse pattern as the other snapshot classes.
      return record_search == null ? null : new RecordSearchInfo_Class( record_search );
    }

    private RecordSearchInfo_Class( TRIMSDK.IRecordSearch record_search )
    {
      this.Name = record_search.Name;
      // A uri above 2,147,483,647 throws here, as in the other snapshot constructors.
      this.Uri = Convert.ToInt32( record_search.Uri );
    }

    #endregion

    #region IRecordSearchInfo Members

    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public int Uri { get; private set; }
    
    #endregion
  }

  [DataContract]
  internal class SecurityLevelInfo_Class : ISecurityLevelInfo
  {
    #region Functional Code

    internal static SecurityLevelInfo_Class Parse( TRIMSDK.ISecurityLevel security_level )
    {
      // Returns null for a null level, otherwise a fixed copy of its name and uri.
      return security_level == null ? null : new SecurityLevelInfo_Class( security_level );
    }

    private SecurityLevelInfo_Class( TRIMSDK.ISecurityLevel security_level )
    {
      this.Name = security_level.Name;
      this.Uri = Convert.ToInt32( security_level.Uri );
    }

    #endregion

    #region ISecurityLevelInfo Members

    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public int Uri { get; private set; }
    
    #endregion
  }

  [DataContract]
  internal class SecurityCaveatInfo_Class : ISecurityCaveatInfo
  {
    #region Functional Code

    internal static SecurityCaveatInfo_Class Parse( TRIMSDK.ISecurityCaveat security_caveat )
    {
      // Produces the caveat snapshots whose names CommonFunctions.JoinSecurityCaveats joins with
      // "|||".
      return security_caveat == null ? null : new SecurityCaveatInfo_Class( security_caveat );
    }

    private SecurityCaveatInfo_Class( TRIMSDK.ISecurityCaveat security_caveat )
    {
      this.Name = security_caveat.Name;
      this.Uri = Convert.ToInt32( security_caveat.Uri );
    }

    #endregion

    #region ISecurityCaveatInfo Members

    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public int Uri { get; private set; }
    
    #endregion
  }

  [DataContract]
  internal class ScheduleInfo_Class : IScheduleInfo
  {
    #region Functional Code

    internal static ScheduleInfo_Class Parse( TRIMSDK.ISchedule schedule )
    {
      // Returns null for a null schedule, otherwise a fixed copy of its name and int uri.
      return schedule == null ? null : new ScheduleInfo_Class( schedule );
    }

    private ScheduleInfo_Class( TRIMSDK.ISchedule schedule )
    {
      this.Name = schedule.Name;
      this.Uri = Convert.ToInt32( schedule.Uri );
    }

    #endregion

    #region IScheduleInfo Members

    [DataMember]
    public string Name { get; private set; }

    [DataMember]
    public int Uri { get; private set; }
    
    #endregion
  }
}
