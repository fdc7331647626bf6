using System;
using System.ComponentModel;

namespace Drarivan.TwainProSdk
{  
  /// <summary>	
  /// A capability container with a range of values.
  /// </summary>
  public class CapabilityContainerRange : CapabilityContainer
  {   		
    /// <summary>	
    /// Initializes a new instance of the <see cref="Drarivan.TwainProSdk.CapabilityContainerRange"/> class using the 
    /// specified <em>integer</em> capability.  
    /// </summary>
    /// <param name="capability">	
    /// The integer capability identified by this instance of <see cref="Drarivan.TwainProSdk.CapabilityContainerRange"/>.  Accepts 
    /// any valid integer capability type.
    /// </param>  
    public CapabilityContainerRange(int capability) : base(capability)
    {               
    }	
	
    /// <summary>	
    /// Initializes a new instance of the <see cref="Drarivan.TwainProSdk.CapabilityContainerRange"/> class using the 
    /// specified TWAIN <see cref="Drarivan.TwainProSdk.Capability">Capability</see> enumeration.  
    /// </summary>
    /// <param name="capability">	
    /// The TWAIN <see cref="Drarivan.TwainProSdk.Capability">Capability</see> identified by this instance of
    /// <see cref="Drarivan.TwainProSdk.CapabilityContainerRange"/>.
    /// </param>  
    public CapabilityContainerRange(Capability capability) : base(capability)
    {     
    }

    /// <summary>	
    /// Initializes a new instance of the <see cref="Drarivan.TwainProSdk.CapabilityContainerRange"/> class using the 
    /// specified TWAIN <see cref="Drarivan.TwainProSdk.AdvancedCapability">AdvancedCapability</see> enumeration.  
    /// </summary>
    /// <param name="capability">	
    /// The TWAIN <see cref="Drarivan.TwainProSdk.AdvancedCapability">AdvancedCapability</see> enumeration identified by this instance of
    /// <see cref="Drarivan.TwainProSdk.CapabilityContainerRange"/>.
    /// </param>  
    public CapabilityContainerRange(AdvancedCapability capability) : base(capability)
    {     
    }

    // Range Functions
    private float myValue = -1;
    /// <summary>
    /// Each range field starts at -1 and keeps it until a setter, SetDefault or SetStep assigns a
    /// value.
    /// </summary>
    private float myDefault = -1;
    private float myMin = -1;
    private float myMax = -1;
    private float myStep = -1;

    /// <summary>	
    /// Gets or sets the capability value.
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("The capability value.")]
    public float Value 
    { 
      // The value is stored as given; it is not clamped to Minimum and Maximum or aligned to Step.
      get { return myValue; } 
      set { myValue = value; } 
    }
			
    /// <summary>	
    /// Gets the default capability value.
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("The default capability value.")]
    public float Default { get { return myDefault; } }
	
    /// <summary>	
    /// Sets the default capability value.
    /// </summary>      
    /// <param name="theDefault">
    /// The new default capability value.
    /// </param>	
    internal void SetDefault(float theDefault)
    {
        // Default has no public setter, so only code in this assembly can change it, through this
        // method.
        myDefault = theDefault;
    }

    /// <summary>	
    /// Gets or sets the minimum capability value.
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("The minimum capability value.")]
    public float Minimum 
    { 
      // Minimum and Maximum are set independently, and nothing here checks that Minimum is not
      // above Maximum.
      get { return myMin; } 
			set { myMin = value; } 
    }

    /// <summary>	
    /// Gets or sets the maximum capability value.
    /// </summary>	    
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("The maximum capability value.")]
    public float Maximum 
    { 
      get { return myMax; } 
			set { myMax = value; } 
    }
		
    /// <summary>
    /// Gets or sets the step value in a range.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Description("The step value in a range.")]
    public float Step 
    { 
      // The public setter and the internal SetStep both write the same field, so the last call
      // wins.
      get { return myStep; } 
      set { myStep = value; } 
    }      

    /// <summary>
    /// Sets the step value in a range.
    /// </summary>
    /// <param name="theStep">	
    /// The new step value.
    /// </param>
    internal void SetStep(float theStep)
    {
        myStep = theStep;
    }
  }	
}
