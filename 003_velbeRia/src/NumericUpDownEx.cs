using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Media;
using System.Globalization;

namespace velbeRia
{
  // struct for any data needed for a certain unit:
  public struct Unit
  {
    public string m_strName;
    public AppSettings.UoM m_id;
    public int m_decimalPlaces;
    public decimal m_increment;

    public Unit(string aName, AppSettings.UoM anId, int aDecimalPlaces,decimal anIncrement)
    {
        m_strName = aName;
        m_id = anId;
        m_decimalPlaces = aDecimalPlaces;
        m_increment = anIncrement;
    }
  }

  public class NumericUpDownEx : NumericUpDown
  {
    /// <summary>
    /// Sentinel for "no value". Unless Maximum is decimal.MaxValue it lies outside the range, so
    /// assigning it to Value marks the control undefined and blanks the text.
    /// </summary>
    public const decimal UNDEFINED = decimal.MaxValue;

    private WBStyle currentFormat;
    private Boolean autoUpdateCurrentFormat;

    private WBAttributeType type;

    private WBAttribute m_theAttribute;

    // currently selected unit:
    private Unit _selectedUnit;

    // range limits in twips:
    private decimal _maximum;
    /// <summary>
    /// Both limits are kept in twips by the Maximum and Minimum setters, so setUnit can rebuild the
    /// range in a new unit.
    /// </summary>
    private decimal _minimum;

    /// <summary>
    /// setUnit comes first so the range below is converted with the new unit. For characters and
    /// lines, minValue and maxValue are counts in that unit; for every other unit they are twips.
    /// </summary>
    private void initControl(WBStyle curFormat, AppSettings.UoM unit,
                             int minValue, int maxValue, WBAttributeType aType)
    {
        currentFormat = curFormat;
        setUnit(unit);
        if(unit==AppSettings.UoM.unitCharacters)
        {
            SetMinimumCH = (decimal) minValue;
            SetMaximumCH = (decimal) maxValue;
        }
        else if(unit==AppSettings.UoM.unitLines)
        {
            SetMinimumL = (decimal) minValue;
            SetMaximumL = (decimal) maxValue;
        }
        else
        {
            Maximum = unitConverter.twipsToUnit((decimal)maxValue,
                          _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
            Minimum = unitConverter.twipsToUnit((decimal)minValue,
                          _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        }
        // From here on every value change is written into the style, so the Value assignments made
        // by initWithAttribute already update it.
        autoUpdateCurrentFormat = true;
        m_theAttribute = currentFormat.getAttribute(aType);
        currentFormat.setAttributeIfNotExists(m_theAttribute);
        type = aType;
    }

    public void initWithAttribute(WBStyle curFormat, AppSettings.UoM unit,
                                  int minValue, int maxValue, WBAttributeType aType)
    {
        initControl(curFormat, unit, minValue, maxValue, aType);
        if (m_theAttribute.value != null)
        {
            // The attribute holds twips; its text form must parse as an Int32 or this throws.
            int theValue = Int32.Parse(m_theAttribute.value.ToString());
            Value = unitConverter.twipsToUnit((decimal)theValue, unit, _selectedUnit.m_decimalPlaces);
        }
        else
        {
            Value = UNDEFINED;
        }
    }

    public void initWithAttribute(WBStyle curFormat, AppSettings.UoM unit,
                                  int minValue, int maxValue, WBAttributeType aType, decimal defaultValue)
    {
        initControl(curFormat, unit, minValue, maxValue, aType);
        if (m_theAttribute.value != null)
        {
          // The attribute must box an int or the cast throws. The converted value is truncated to
          // a whole number, e.g. 12.7 becomes 12.
          Value = (decimal)(int)unitConverter.twipsToUnit((decimal)(int)m_theAttribute.value, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        }
        else
        {
          // defaultValue is in the selected unit, not in twips.
          Value = defaultValue;
        }
    }

    protected override void OnEnter(EventArgs e)
    {
      base.OnEnter(e);
      this.Select(0, this.ToString().Length);
    }

    protected override void OnEnabledChanged(EventArgs e)
    {
        base.OnEnabledChanged(e);
    }

  private void numericUpDownExChanged(WBAttributeType type)
  {
      // Stores whole twips, dropping any fraction; UNDEFINED clears the attribute to null.
      if (!_undefined)
      {
          currentFormat.setAttribute(type,
              (object)(int)unitConverter.unitsToTwips(this.Value, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces));
      }
      else
      {
          currentFormat.setAttribute(type, null);
      }
  }

  // Property to set maximum value, convert from mm to selected unit:
    public decimal SetMaximumMM
    {
        set
        {
            Maximum = unitConverter.mmToUnits(value, _selectedUnit.m_id);
        }
    }

  // Property to set minimum value, convert from mm to selected unit:
    public decimal SetMinimumMM
    {
        set
        {
            Minimum = unitConverter.mmToUnits(value, _selectedUnit.m_id);
        }
    }

    // Property to set maximum value, convert from chars to selected unit:
    public decimal SetMaximumCH
    {
        set
        {
            Maximum = unitConverter.chToUnits(value, _selectedUnit.m_id);
        }
    }

    // Property to set minimum value, convert from chars to selected unit:
    public decimal SetMinimumCH
    {
        set
        {
            Minimum = unitConverter.chToUnits(value, _selectedUnit.m_id);
        }
    }

    // Property to set maximum value, convert from lines to selected unit:
    public decimal SetMaximumL
    {
        set
        {
            Maximum = unitConverter.linesToUnits(value, _selectedUnit.m_id);
        }
    }

    // Property to set minimum value, convert from lines to selected unit:
    public decimal SetMinimumL
    {
        set
        {
            Minimum = unitConverter.linesToUnits(value, _selectedUnit.m_id);
        }
    }
  
    // Property to set the Value in Twips or to get the Value in Twips:
    public decimal TwipsValue
    {
        get
        {
            // Re-reads the edit text first so a typed but uncommitted value is included; this also
            // raises LostFocus.
            UpDateControl();
            return _value;
        }
        set
        {
            _value = value;
            // Clamps to the range, comparing in the selected unit; e.g. with a maximum of 50 mm,
            // any larger twips value is replaced by the twips of 50 mm.
            if (unitConverter.twipsToUnit(value, _selectedUnit.m_id) < Minimum)
                _value = unitConverter.unitsToTwips(Minimum, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
            if (unitConverter.twipsToUnit(value, _selectedUnit.m_id) > Maximum)
                _value = unitConverter.unitsToTwips(Maximum, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
            Value = unitConverter.twipsToUnit(_value, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        }
    }

    // currently used units:
    Unit[] standardUnits = new Unit[]{new Unit(WBGlobalSettings.GetString("UNIT_Mm"), AppSettings.UoM.unitMM, 1, 0.1m),
        new Unit(WBGlobalSettings.GetString("UNIT_Inch"), AppSettings.UoM.unitInch, 3, 0.01m),
        new Unit(WBGlobalSettings.GetString("UNIT_Points"), AppSettings.UoM.unitPoints, 0, 1),
        new Unit(WBGlobalSettings.GetString("UNIT_Twips"), AppSettings.UoM.unitTwips, 0, 1),
        new Unit(WBGlobalSettings.GetString("UNIT_Lines"), AppSettings.UoM.unitLines, 0, 1),
        new Unit(WBGlobalSettings.GetString("UNIT_Characters"), AppSettings.UoM.unitCharacters, 0, 1),
        new Unit("lines", AppSettings.UoM.unitLinespacing, 1, 0.5m)};

    public NumericUpDownEx()
    {
        // Starts in the first entry of standardUnits; _value is derived from the base default
        // Value.
        _selectedUnit = standardUnits[0];
        _value = unitConverter.unitsToTwips(Value, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        DecimalPlaces = _selectedUnit.m_decimalPlaces;
        Increment = _selectedUnit.m_increment;
    }

    // This value holds the internally stored value, in the currently selected unit
    // When stored with TwipsValue its in twips!
    private decimal _value;

    // True if value is outside of range:
    private Boolean _undefined = false;

    // standard value handling, if you want to set the value with respecting the selected unit
    // use TwipsValue instead 
    public decimal Value
    {
        get
        {
            return base.Value;
        }
        set
        {
            // Out-of-range input never reaches base.Value: the control is marked undefined and its
            // text emptied instead. This hides the base property, so code holding a NumericUpDown
            // reference bypasses the check.
            if (value >= Minimum && value <= Maximum)
            {
               _undefined = false;
               base.Value = value;
            }
            else
            {
                _undefined = true;
                UpdateEditText();
                if (autoUpdateCurrentFormat)
                    numericUpDownExChanged(type);
            }
        }
    }

    // set unit, and adjust range, this handles the text output of the field,
    // and also the values in twips, so e.g. the Value Property must be handled carefully
    public void setUnit(AppSettings.UoM aUnit)
    {
        int u = (int)aUnit;
        // standardUnits is indexed by the enum value, so its order must match AppSettings.UoM;
        // GetUnitFromText also relies on index 6 being the line-spacing entry.
        _selectedUnit = standardUnits[u];

        // The twips value is saved before the range changes, because the Maximum and Minimum
        // setters can move base.Value and so rewrite _value through OnValueChanged.
        decimal tmpValueTwips = _value;

        Maximum = unitConverter.twipsToUnit(_maximum, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        Minimum = unitConverter.twipsToUnit(_minimum, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        Value = unitConverter.twipsToUnit(tmpValueTwips, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);

        DecimalPlaces = _selectedUnit.m_decimalPlaces;
        Increment = _selectedUnit.m_increment;
    }

    // this methods sets all values needed for a certain unit. Increment is in currently selected unit
    public void setUnit(AppSettings.UoM aUnit, int nDecimalPlaces, decimal inc)
    {
        setUnit(aUnit);
        DecimalPlaces = nDecimalPlaces;
        // Unit is a struct, so this changes only the copy in _selectedUnit; the standardUnits
        // entry is untouched and the next setUnit call restores its defaults.
        _selectedUnit.m_decimalPlaces = nDecimalPlaces;
        _selectedUnit.m_increment = inc;
        Increment = inc;
    }


    // Maximum value, currently converted with selected unit
    public new decimal Maximum
    {
        get
        {
            return base.Maximum;
        }
        set
        {
            base.Maximum = value;
            _maximum = unitConverter.unitsToTwips(Maximum, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        }
    }

    // Minimum value, currently converted with selected unit
    public new decimal Minimum
    {
        get
        {
            return base.Minimum;
        }
        set
        {
            base.Minimum = value;
            _minimum = unitConverter.unitsToTwips(Minimum, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
        }
    }

// The following methods are used to analyse the string signed by the user:
// String, containing input; count of occurences of a char in the string
    private int CountOccurensOfCharInString(string inStr, char matchChar)
    {
        string tmpStr = inStr;
        // E.g. "1,2,3" with ',' gives 2; callers only test for more than one.
        int numDouble = 0, tmpPos = tmpStr.IndexOf(matchChar);
        while (tmpStr.Length > 1 && tmpPos >= 0)
        {
            tmpStr = tmpStr.Remove(tmpPos, 1);
            tmpPos = tmpStr.IndexOf(matchChar);
            ++numDouble;
        }
        return numDouble;
    }

    // method will extract value from text:
    private String GetStringValueFromText()
    {
        String tmpStr = Text, isNumberStr = "";
        if (tmpStr != null && tmpStr.Length > 0)
        {
            if(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator.Equals(","))
            {
                tmpStr = tmpStr.Replace('.', ',');
                // Both separators are mapped to the culture's one, then only the leading run of
                // digits, minus signs and separators is kept: "12.5 mm" becomes "12,5". Text
                // starting with anything else gives an empty match, and two separators reject the
                // number.
                isNumberStr = Regex.Match(tmpStr, @"(-|\d|,)*").ToString();
                if (CountOccurensOfCharInString(isNumberStr, ',') > 1) isNumberStr = "";
            }
            else
            {
                tmpStr = tmpStr.Replace(',', '.');
                isNumberStr = Regex.Match(tmpStr, @"(-|\d|[.])*").ToString();
                if (CountOccurensOfCharInString(isNumberStr, '.') > 1) isNumberStr = "";
            }
        }
        return isNumberStr;
    }

    // try convert text to a decimal, played back with "SystemSounds.Hand.Play();" if an exception is thrown:
    private decimal GetValueFromString(String szIn)
    {
        decimal valueDecimal = 0;
        String valueStr = szIn;
        try
        {
            // Empty input yields 0. Text such as "-" or "1-2" fails to parse: the previous value
            // is restored, the error sound plays and the text is selected for retyping.
            if (valueStr.Length > 0)
                valueDecimal = decimal.Parse(valueStr);
        }
        catch
        {     // Could not parse:
            // When convert failed, restore buff value, play error sound
            valueDecimal = unitConverter.twipsToUnit(_value, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
            SystemSounds.Hand.Play();
            this.Focus();
            this.Select(0, this.ToString().Length);
        }
        return valueDecimal;
    }


    // get unit as AppSettings.UoM from string:
    private AppSettings.UoM GetUnitFromText()
    {
        String pos = Text;
        int numPos = GetStringValueFromText().Length;
        // The unit is whatever follows the number, upper-cased, trimmed and compared on its first
        // two characters, e.g. "12 Inches" yields "IN". No suffix or an unknown one keeps the
        // current unit.
        pos = pos.Remove(0, numPos).ToUpper().Trim();
        if (pos.Equals(""))
            return _selectedUnit.m_id;

        if (pos.Length > 2)
            pos = pos.Remove(2, pos.Length - 2);
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_Ch")))
            return AppSettings.UoM.unitCharacters;
        // Must precede the plain lines check so a line-spacing control keeps its unit when the
        // suffix is shared.
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_li")) && _selectedUnit.Equals(standardUnits[6]))
            return AppSettings.UoM.unitLinespacing;
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_li")))
            return AppSettings.UoM.unitLines;
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_Tw")))
            return AppSettings.UoM.unitTwips;
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_Po")))
            return AppSettings.UoM.unitPoints;
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_Pt")))
            return AppSettings.UoM.unitPoints;
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_Mm").ToUpper()))
            return AppSettings.UoM.unitMM;
        if (pos.Equals(WBGlobalSettings.GetString("UNIT_In")))
            return AppSettings.UoM.unitInch;
        return _selectedUnit.m_id;
    }

    // convert the current Value into twips:
    private void SetValueWithRespectToUnit(decimal theValue, decimal defaultValue, AppSettings.UoM theUnit)
    {
        // The value is converted from the unit typed in the text, not the selected one, rounded
        // with the selected unit's decimal places; so "1 in" in a millimetre field is stored as
        // inch twips and later shown in millimetres.
        switch (theUnit)
        {
            case AppSettings.UoM.unitCharacters:
                _value = unitConverter.chToTwips(theValue, _selectedUnit.m_decimalPlaces);
                break;
            case AppSettings.UoM.unitLines:
                _value = unitConverter.linesToTwips(theValue, _selectedUnit.m_decimalPlaces);
                break;
            case AppSettings.UoM.unitTwips:
                _value = theValue;
                break;
            case AppSettings.UoM.unitPoints:
                _value = unitConverter.pointsToTwips(theValue, _selectedUnit.m_decimalPlaces);
                break;
            case AppSettings.UoM.unitMM:
                _value = unitConverter.mmToTwips(theValue, _selectedUnit.m_decimalPlaces);
                break;
            case AppSettings.UoM.unitInch:
                _value = unitConverter.inchToTwips(theValue, _selectedUnit.m_decimalPlaces);
                break;
            case AppSettings.UoM.unitLinespacing:
                _value = unitConverter.linespacingToTwips(theValue, _selectedUnit.m_decimalPlaces);
                break;
            // Any other unit falls back to defaultValue taken in the selected unit.
            default:
                _value = unitConverter.unitsToTwips(defaultValue, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);
                break;
        }
    }

// OVERRIDEN METHODS:

// EditText is cleared
    protected override void OnLostFocus(EventArgs e)
    {
        // Empty text means no value, so the field stays blank instead of being re-read.
        if (Text.Equals(""))
        {
            _undefined = true;
            if (autoUpdateCurrentFormat)
                numericUpDownExChanged(type);
        }
        else
            SetValueWithRespectToUnit(Value, Value, GetUnitFromText());
        base.OnLostFocus(e);
    }

    // EditText is validated, for updating missing values
    private void UpDateControl()
    {
        // Reuses the lost-focus handling to resync _value from the text; this also raises the
        // LostFocus event.
        OnLostFocus(EventArgs.Empty);
    }

    // EditText receives text
    protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e)
    {
        // Only newline is passed to the base handler. Skipping the base key filter for every other
        // key lets the letters of a unit suffix be typed.
        if (e.KeyChar.Equals('\n'))
            base.OnTextBoxKeyPress(source, e);  // specified activity can be fired:
    }

    // after Value has been changed, to verify new range of values:
    protected override void OnValueChanged(EventArgs e)
    {
        // Set internal buff value:
        TwipsValue = unitConverter.unitsToTwips(Value, _selectedUnit.m_id, _selectedUnit.m_decimalPlaces);

        // To get sure, and it not again enters a ValueChanged:
        if (_value >= _minimum && _value <= _maximum && _undefined)
            _undefined = false;

        // Normal processing of non-integer values:
        UpdateTextField();

    // special case:
    if (autoUpdateCurrentFormat)
    {
      // Writes to the style only once initControl has run.
      numericUpDownExChanged(type);
    }

    base.OnValueChanged(e);
  }

// update textfield with value and unit name:
    private void UpdateTextField()
    {
        // Shown as the number, a space and the unit name; GetUnitFromText reads that suffix back.
        decimal tmpValue = unitConverter.twipsToUnit(_value, _selectedUnit.m_id, DecimalPlaces);
        Text = tmpValue.ToString() + " " + _selectedUnit.m_strName;
    }


// update edit text, restore empty text when undefined!
protected override void UpdateEditText()
{
    // Re-parses the text so a number typed with another unit suffix is converted, clamped through
    // TwipsValue and redisplayed in the selected unit.
    if (!_undefined)
    {
        SetValueWithRespectToUnit(GetValueFromString(GetStringValueFromText()), Value, GetUnitFromText());
        TwipsValue = _value;
        decimal tmpValue = unitConverter.twipsToUnit(_value, _selectedUnit.m_id, DecimalPlaces);
        Text = tmpValue.ToString() + " " + _selectedUnit.m_strName;
    }
    else
    {
        // An undefined value is shown as empty text.
        Text = "";
    }
}
  }
}
