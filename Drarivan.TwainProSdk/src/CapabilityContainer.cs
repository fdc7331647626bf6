using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Drarivan.TwainProSdk
{
    // The capability containers that TwainDevice.GetCapability/SetCapability and the application use, written
    // from those callers and from CapabilityContainerRange (the only container class in this folder).

    /// <summary>Base of the capability containers: the capability that a container holds values for.</summary>
    public abstract class CapabilityContainer
    {
        private readonly int capability;
        private readonly bool advanced;

        protected CapabilityContainer(int capability)
        {
            this.capability = capability;
            // An integer capability is a TWAIN code, which the worker reads as an advanced capability.
            advanced = true;
        }

        protected CapabilityContainer(Capability capability)
        {
            this.capability = (int)capability;
            advanced = false;
        }

        protected CapabilityContainer(AdvancedCapability capability)
        {
            this.capability = (int)capability;
            advanced = true;
        }

        /// <summary>Gets the capability code held by this container.</summary>
        [Browsable(false)]
        public int Capability
        {
            get { return capability; }
        }

        internal bool IsUsingAdvancedCap()
        {
            return advanced;
        }
    }

    /// <summary>A container holding a single value.</summary>
    public abstract class CapabilityContainerOneValue : CapabilityContainer
    {
        protected CapabilityContainerOneValue(int capability) : base(capability) { }
        protected CapabilityContainerOneValue(Capability capability) : base(capability) { }
        protected CapabilityContainerOneValue(AdvancedCapability capability) : base(capability) { }
    }

    /// <summary>A container holding a single number.</summary>
    public class CapabilityContainerOneValueFloat : CapabilityContainerOneValue
    {
        public CapabilityContainerOneValueFloat(int capability) : base(capability) { }
        public CapabilityContainerOneValueFloat(Capability capability) : base(capability) { }
        public CapabilityContainerOneValueFloat(AdvancedCapability capability) : base(capability) { }

        public float Value { get; set; }
    }

    /// <summary>A container holding a single string.</summary>
    public class CapabilityContainerOneValueString : CapabilityContainerOneValue
    {
        public CapabilityContainerOneValueString(int capability) : base(capability) { }
        public CapabilityContainerOneValueString(Capability capability) : base(capability) { }
        public CapabilityContainerOneValueString(AdvancedCapability capability) : base(capability) { }

        public string Value { get; set; }
    }

    /// <summary>A container holding a single frame (left, top, width, height).</summary>
    public class CapabilityContainerFrame : CapabilityContainerOneValue
    {
        public CapabilityContainerFrame(int capability) : base(capability) { }
        public CapabilityContainerFrame(Capability capability) : base(capability) { }
        public CapabilityContainerFrame(AdvancedCapability capability) : base(capability) { }

        public RectangleF Value { get; set; }
    }

    /// <summary>A container holding the list of values a source allows, with the current and default ones.</summary>
    public class CapabilityContainerEnum : CapabilityContainer
    {
        private List<CapabilityContainerOneValue> values;

        public CapabilityContainerEnum(int capability) : base(capability) { }
        public CapabilityContainerEnum(Capability capability) : base(capability) { }
        public CapabilityContainerEnum(AdvancedCapability capability) : base(capability) { }

        /// <summary>Gets the allowed values.</summary>
        public List<CapabilityContainerOneValue> Values
        {
            get
            {
                if (values == null)
                    InitializeCollection();
                return values;
            }
        }

        /// <summary>Gets or sets the current value.</summary>
        public CapabilityContainerOneValue CurrentValue { get; set; }

        /// <summary>Gets the default value.</summary>
        public CapabilityContainerOneValue DefaultValue { get; private set; }

        internal void InitializeCollection()
        {
            values = new List<CapabilityContainerOneValue>();
        }

        internal void InitializeProperties(float currentValue, float defaultValue)
        {
            CapabilityContainerOneValueFloat current = new CapabilityContainerOneValueFloat(Capability);
            current.Value = currentValue;
            CapabilityContainerOneValueFloat byDefault = new CapabilityContainerOneValueFloat(Capability);
            byDefault.Value = defaultValue;
            CurrentValue = current;
            DefaultValue = byDefault;
        }

        internal void InitializeProperties(string currentValue, string defaultValue)
        {
            CapabilityContainerOneValueString current = new CapabilityContainerOneValueString(Capability);
            current.Value = currentValue;
            CapabilityContainerOneValueString byDefault = new CapabilityContainerOneValueString(Capability);
            byDefault.Value = defaultValue;
            CurrentValue = current;
            DefaultValue = byDefault;
        }

        internal void InitializeProperties(RectangleF currentValue, RectangleF defaultValue)
        {
            CapabilityContainerFrame current = new CapabilityContainerFrame(Capability);
            current.Value = currentValue;
            CapabilityContainerFrame byDefault = new CapabilityContainerFrame(Capability);
            byDefault.Value = defaultValue;
            CurrentValue = current;
            DefaultValue = byDefault;
        }
    }

    /// <summary>A container holding a list of values that are all set together.</summary>
    public class CapabilityContainerArray : CapabilityContainer
    {
        private List<CapabilityContainerOneValue> values;

        public CapabilityContainerArray(int capability) : base(capability) { }
        public CapabilityContainerArray(Capability capability) : base(capability) { }
        public CapabilityContainerArray(AdvancedCapability capability) : base(capability) { }

        /// <summary>Gets the values.</summary>
        public List<CapabilityContainerOneValue> Values
        {
            get
            {
                if (values == null)
                    Initialize();
                return values;
            }
        }

        internal void Initialize()
        {
            values = new List<CapabilityContainerOneValue>();
        }
    }
}
