/*
 * Implements a numeric spin control whose decimal Value is kept between Minimum and Maximum and
 * rounded to DecimalPlaces. Every write to Value goes through CoerceValue, which calls ClipValue,
 * whether it comes from a binding, from code or from the increment and decrement commands.
 * Changing Minimum, Maximum or DecimalPlaces runs that coercion again through OnRangeChanged.
 * Accepted changes raise the bubbling ValueChanged routed event with the old and new values. The
 * static constructor creates the two routed commands and binds them, and the arrow keys, at class
 * level, so no instance needs its own wiring.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace PriraTor.Connectors.IxlevanAuthority.UI.WPF.Controls
{
    /// <summary>
    /// Interaction logic for NumericUpDown.xaml
    /// </summary>
    public partial class NumericUpDown
    {
        private const int DefaultDecimalPlaces = 0;
        /// <summary>
        /// Minimum, Maximum and DecimalPlaces share OnRangeChanged, so any change to the range or
        /// the precision clips the current Value again.
        /// </summary>
        private static readonly DependencyProperty MinimumValueProperty =
            DependencyProperty.Register(
                "Minimum",
                typeof(decimal),
                typeof(NumericUpDown),
                new PropertyMetadata(DefaultMinimumValue, OnRangeChanged));

        private static readonly DependencyProperty MaximumValueProperty =
            DependencyProperty.Register(
                "Maximum",
                typeof(decimal),
                typeof(NumericUpDown),
                new PropertyMetadata(DefaultMaximumValue, OnRangeChanged));

        private static readonly DependencyProperty DecimalPlacesProperty =
            DependencyProperty.Register(
                "DecimalPlaces",
                typeof(int),
                typeof(NumericUpDown),
                new PropertyMetadata(DefaultDecimalPlaces, OnRangeChanged));

        /// <summary>
        /// Change has no callback: altering the step leaves Value alone and only affects the next
        /// increment or decrement.
        /// </summary>
        private static readonly DependencyProperty ChangeProperty =
            DependencyProperty.Register(
                "Change",
                typeof(decimal),
                typeof(NumericUpDown),
                new PropertyMetadata(DefaultChange));

        /// <summary>
        /// Two-way by default, so a plain binding writes user changes back without setting a mode.
        /// CoerceValue runs before OnValueChanged, so the event only ever sees clipped, rounded
        /// values.
        /// </summary>
        private static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(decimal),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata(
                    DefaultValue,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnValueChanged,
                    CoerceValue));

        /// <summary>
        /// Bubbling, so a parent element can handle ValueChanged from any NumericUpDown inside it.
        /// </summary>
        private static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent(
                "ValueChanged",
                RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<decimal>),
                typeof(NumericUpDown));

        /// <summary>
        /// These are constants, so the registrations above can use them even though they are
        /// declared afterwards. A static readonly field declared here would still be zero when the
        /// metadata above is built.
        /// </summary>
        private const decimal DefaultMinimumValue = decimal.Zero;
        /// <summary>
        /// int.MaxValue as a decimal is 2147483647, so with DecimalPlaces at 0 the default range is
        /// whole numbers from 0 to 2147483647.
        /// </summary>
        private const decimal DefaultMaximumValue = int.MaxValue;
        private const decimal DefaultValue = decimal.Zero;
        private const decimal DefaultChange = decimal.One;

        /// <summary>
        /// Initializes the <see cref="NumericUpDown"/> class.
        /// </summary>
        static NumericUpDown()
        {
            // The commands must exist before the bindings below are built, because each
            // CommandBinding and InputBinding keeps the instance it is given. Assigning new
            // commands later through the setters doesn't change these class bindings.
            IncrementCommand = new RoutedCommand("IncrementCommand", typeof(NumericUpDown));
            DecrementCommand = new RoutedCommand("DecrementCommand", typeof(NumericUpDown));

            CommandManager.RegisterClassCommandBinding(
                typeof(NumericUpDown),
                new CommandBinding(IncrementCommand, OnIncrementCommand));

            CommandManager.RegisterClassCommandBinding(
                typeof(NumericUpDown),
                new CommandBinding(DecrementCommand, OnDecrementCommand));

            // Up and Right step up, and Down and Left step down, for any instance the key gesture
            // is routed to.
            CommandManager.RegisterClassInputBinding(
                typeof(NumericUpDown),
                new InputBinding(IncrementCommand, new KeyGesture(Key.Up)));

            CommandManager.RegisterClassInputBinding(
                typeof(NumericUpDown),
                new InputBinding(IncrementCommand, new KeyGesture(Key.Right)));

            CommandManager.RegisterClassInputBinding(
                typeof(NumericUpDown),
                new InputBinding(DecrementCommand, new KeyGesture(Key.Down)));

            CommandManager.RegisterClassInputBinding(
                typeof(NumericUpDown),
                new InputBinding(DecrementCommand, new KeyGesture(Key.Left)));
        }

        public NumericUpDown()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-coerces Value against the new limits, so with Value 150, lowering Maximum to 100
        /// makes the effective Value 100.
        /// </summary>
        private static void OnRangeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            obj.CoerceValue(ValueProperty);
        }

        /// <summary>
        /// Gets or sets the increment command.
        /// </summary>
        /// <value>The increment command.</value>
        public static RoutedCommand IncrementCommand { get; set; }

        /// <summary>
        /// Gets or sets the decrement command.
        /// </summary>
        /// <value>The decrement command.</value>
        public static RoutedCommand DecrementCommand { get; set; }

        /// <summary>
        /// Gets or sets the minimum value.
        /// </summary>
        /// <value>The minimum value.</value>
        public decimal Minimum
        {
            get => (decimal)GetValue(MinimumValueProperty);

            set => SetValue(MinimumValueProperty, value);
        }

        /// <summary>
        /// Gets or sets the maximum value.
        /// </summary>
        /// <value>The maximum value.</value>
        public decimal Maximum
        {
            get => (decimal)GetValue(MaximumValueProperty);

            set => SetValue(MaximumValueProperty, value);
        }

        /// <summary>
        /// Gets or sets the amount of decimal places.
        /// </summary>
        public int DecimalPlaces
        {
            get => (int)GetValue(DecimalPlacesProperty);

            set => SetValue(DecimalPlacesProperty, value);
        }

        /// <summary>
        /// Gets or sets the change value, this is the value incremented and decremented by.
        /// </summary>
        /// <value>The change.</value>
        public decimal Change
        {
            get => (decimal)GetValue(ChangeProperty);

            set => SetValue(ChangeProperty, value);
        }

        /// <summary>
        /// Gets or sets the current value.
        /// </summary>
        /// <value>The current value.</value>
        public decimal Value
        {
            get => (decimal)GetValue(ValueProperty);

            set => SetValue(ValueProperty, value);
        }

        /// <summary>
        /// Event occurs when the value has changed.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<decimal> ValueChanged
        {
            add => AddHandler(ValueChangedEvent, value);

            remove => RemoveHandler(ValueChangedEvent, value);
        }

        /// <summary>
        /// Receives the old and new values after coercion and wraps them in routed event args for
        /// the instance overload.
        /// </summary>
        private static void OnValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            var control = obj as NumericUpDown;

            if (control == null) return;

            var newValue = (decimal)args.NewValue;
            var change = new RoutedPropertyChangedEventArgs<decimal>((decimal)args.OldValue, newValue, ValueChangedEvent);

            control.OnValueChanged(change);
        }

        /// <summary>
        /// Overrides must call the base method, otherwise ValueChanged is never raised.
        /// </summary>
        protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<decimal> e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Clamps first and then rounds. With range 0 to 10 and 2 places, 12.345 becomes 10. If
        /// Minimum exceeds Maximum, the outer Math.Max wins: with Minimum 10, Maximum 5 and input
        /// 7, the result is 10.
        /// </summary>
        private static decimal ClipValue(decimal newValue, NumericUpDown control)
        {
            // clip value within range and set precision.
            newValue = Math.Max(control.Minimum, Math.Min(control.Maximum, newValue));
            // decimal.Round rounds half to even, so with 2 places 2.345 becomes 2.34 and 2.355
            // becomes 2.36. A DecimalPlaces value outside 0 to 28 makes it throw.
            newValue = decimal.Round(newValue, control.DecimalPlaces);

            return newValue;
        }

        /// <summary>
        /// Coercion callback for Value. On an object that isn't a NumericUpDown, the value passes
        /// through unchanged.
        /// </summary>
        private static object CoerceValue(DependencyObject obj, object value)
        {
            var newValue = (decimal)value;
            if (obj is NumericUpDown control)
            {
                newValue = ClipValue(newValue, control);
            }

            return newValue;
        }

        /// <summary>
        /// Class-level handler: sender is the instance the command reached, and any other sender is
        /// ignored by the null-conditional call.
        /// </summary>
        protected static void OnIncrementCommand(object sender, ExecutedRoutedEventArgs e)
        {
            var control = sender as NumericUpDown;

            control?.Increment();
        }

        /// <summary>
        /// Clips the sum before assigning it, and the setter coerces it again. With Value 9, Change
        /// 5 and Maximum 10, the result is 10. A negative Change makes this step down. A sum beyond
        /// decimal's range throws OverflowException before any clipping.
        /// </summary>
        protected void Increment()
        {
            Value = ClipValue(Value + Change, this);
        }
        
        protected static void OnDecrementCommand(object sender, ExecutedRoutedEventArgs e)
        {
            var control = sender as NumericUpDown;

            control?.Decrement();
        }

        /// <summary>
        /// Mirrors Increment: with Value 3, Change 5 and Minimum 0, 3 minus 5 gives -2, which clips
        /// to 0.
        /// </summary>
        protected void Decrement()
        {
            Value = ClipValue(Value - Change, this);
        }
    }
}
