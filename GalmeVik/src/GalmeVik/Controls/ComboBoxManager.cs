/*
 * Wraps a ComboBox so callers read and write a string Value in which a placeholder entry,
 * NoneItem, stands for NoneValue, and tracks whether Value differs from the value last set.
 * SetItems rebuilds the list while keeping the current text and that baseline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GalmeVik.Controls;

public class ComboBoxManager
{
    private ComboBox _combo;
    private string _originalValue = null;

    public string NoneValue { get; set; } = "";

    public string NoneItem { get; set; }

    /// <summary>
    /// With the defaults, text "(none)" reads as "" and setting "" shows "(none)"; a null NoneItem
    /// turns the mapping off when reading.
    /// </summary>
    public string Value
    {
        get
        {
            if ((NoneItem != null) && (_combo.Text == NoneItem))
                return NoneValue;

            return _combo.Text;
        }

        set
        {
            if (value == NoneValue)
                _combo.Text = NoneItem;
            else
            {
                if (!_combo.Items.Contains(value))
                    _combo.Items.Add(value);

                _combo.Text = value;
            }

            // Read back through the getter, so the baseline is stored as NoneValue rather than the
            // placeholder text.
            _originalValue = Value;
        }
    }

    public string Text
    {
        get => _combo.Text;
        set
        {
            this.Value = value;
        }
    }


    /// <summary>
    /// Setting false accepts the current Value as the new baseline; setting true changes nothing.
    /// </summary>
    public bool HasChanged
    {
        get => this.Value != _originalValue;
        set
        {
            if (!value)
                _originalValue = this.Value;
        }
    }

    public ComboBoxManager(ComboBox combo, string none_item = "(none)")
    {
        _combo = combo;
        NoneItem = none_item;
    }

    public void SetItems(List<string> items)
    {
        // Remember the original Value
        var text = _combo.Text;
        var original_value = _originalValue;
        var enabled = _combo.Enabled;

        _combo.Enabled = false;

        _combo.Items.Clear();

        if (NoneItem != null)
            _combo.Items.Add(NoneItem);

        _combo.Items.AddRange(items.ToArray());

        // restore the original Value
        if (original_value != null || !string.IsNullOrEmpty(text))
        {
            // Re-setting Value re-adds the old text if the new list lacks it; the baseline is then
            // put back so a rebuild alone does not mark the value changed.
            Value = text;
            _originalValue = original_value;
        }
        // or default it to NoneItem if the previous Value was never actually set
        else if (NoneItem != null)
            Value = NoneValue;

        _combo.Enabled = enabled;
    }

    public void SetItems(string[] items)
    {
        SetItems(items.ToList());
    }
}
