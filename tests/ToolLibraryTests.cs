/*
 * Unit tests pin down the ToolLibrary helpers. They cover ComTool's generic conversion with its
 * fallback default, the number and date formatting extensions, the object-to-bool extension, the
 * JObject reading and writing helpers, the daily log writer and the Enabled setter. Each test
 * calls a helper directly and checks what it returns, so these expected values are the contract a
 * change to those helpers must keep.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ToolLibrary.com;
using ToolLibrary.control;
using ToolLibrary.json;
using ToolLibrary.log;
using Xunit;

public class ToolLibraryTests
{
    /// <summary>
    /// Each case passes an input and a default. Input that does not fit the target type comes back
    /// as the default rather than throwing.
    /// </summary>
    [Fact]
    public void ConvertToParsesEachTypeAndFallsBackToTheDefault()
    {
        Assert.Equal(12, ComTool.ConvertTo<int>("12", 0));
        // A string with a decimal point is not read as an int and yields the default 0, while a
        // boxed double 3.0 converts to 3.
        Assert.Equal(0, ComTool.ConvertTo<int>("12.0", 0));
        Assert.Equal(3, ComTool.ConvertTo<int>(3.0, -1));
        Assert.Equal(true, ComTool.ConvertTo<bool>("TRUE", false));
        // For bool only the text true or false in any case counts; "1" falls back to the default.
        Assert.Equal(false, ComTool.ConvertTo<bool>("1", false));
        Assert.Equal('x', ComTool.ConvertTo<char>("x", ' '));
        Assert.Equal(' ', ComTool.ConvertTo<char>("xy", ' '));
        Assert.Equal((byte)7, ComTool.ConvertTo<byte>("7", (byte)0));
        Assert.Equal((long)-5, ComTool.ConvertTo<long>("-5", 0L));
        // Both an empty string and null give the default for string.
        Assert.Equal("d", ComTool.ConvertTo<string>("", "d"));
        Assert.Equal("d", ComTool.ConvertTo<string>(null, "d"));
        Assert.Equal(new DateTime(2026, 1, 2), ComTool.ConvertTo<DateTime>("2026-01-02", DateTime.MinValue));
    }

    [Fact]
    public void ThoundTransAndDateStrings()
    {
        Assert.Equal(0, 0.ThoundTrans());
        // 1235 is scaled to thousands and rounded to two places, giving 1.24, and a negative input
        // keeps its sign.
        Assert.Equal(1.24, 1235.ThoundTrans());
        Assert.Equal(-1.24, (-1235).ThoundTrans());
        DateTime d = new DateTime(2026, 3, 4, 5, 6, 7);
        Assert.Equal("2026-03-04", d.ShowShortString());
        Assert.Equal("2026-03-04 05:06:07", d.ShowLongString());
    }

    [Fact]
    public void ToBoolTakesNumbersAndBoolTextElseFalse()
    {
        // A nonzero number counts as true. Among strings only bool text does, so "1" and null give
        // false.
        Assert.True(((object)1).ToBool());
        Assert.False(((object)0).ToBool());
        Assert.True(((object)"true").ToBool());
        Assert.False(((object)"1").ToBool());
        Assert.False(((object)null).ToBool());
    }

    [Fact]
    public void JsonToolReadsTypedValues()
    {
        // "a" and "big" hold numbers as JSON strings, so the getters must convert from text.
        JObject obj = "{\"a\":\"12.5\",\"b\":\"x\",\"c\":3,\"arr\":[1],\"o\":{\"k\":1},\"big\":\"3.5\"}".ParseJson();
        // The value of "a" comes back typed as double even though int was asked for.
        Assert.IsType<double>(obj.GetValue<int>("a"));
        Assert.Equal(0, obj.GetValue<int>("missing"));
        Assert.Equal(0, obj.GetInt("b"));
        // GetInt rounds the text "3.5" to 4, while non-numeric text such as "x" gives 0.
        Assert.Equal(4, obj.GetInt("big"));
        Assert.Equal(12.5, obj.GetDouble("a"));
        Assert.Equal(3L, obj.GetLong("c"));
        Assert.Equal("x", obj.GetString("b"));
        Assert.Equal("", obj.GetString("missing"));
        Assert.Equal(false, obj.GetValue<bool>("c"));
        Assert.Single(obj.GetJArray("arr"));
        // GetJArray returns null when the key holds an object instead of an array.
        Assert.Null(obj.GetJArray("o"));
        Assert.Equal(1, obj.GetJObject("o").GetInt("k"));
    }

    [Fact]
    public void AddJPropertyLeavesAnExistingKeyAlone()
    {
        JObject obj = new JObject();
        obj.AddJProperty("k", "first");
        // The key already exists, so this second value is dropped.
        obj.AddJProperty("k", "second");
        Assert.Equal("first", obj.GetString("k"));
    }

    [Fact]
    public void LogToolWritesTheDaysFile()
    {
        // The Guid makes the line unique, so Contains cannot match an entry an earlier run wrote
        // to the same day's file.
        string line = "log-test " + Guid.NewGuid();
        LogTool.Write(line);
        // The log lives in a Log folder under the application base directory, with one file per
        // local date named yyyy-MM-dd.txt.
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
        Assert.Contains(line, File.ReadAllText(file));
    }

    [Fact]
    public void ChangeEnableSetsEnabledOnTheUiThread()
    {
        using (Control control = new Control())
        {
            control.CreateControl();
            // Reading Handle is done for its side effect: the control has a window handle before
            // ChangeEnable is called.
            IntPtr handle = control.Handle;
            control.ChangeEnable(false);
            Assert.False(control.Enabled);
        }
    }
}
