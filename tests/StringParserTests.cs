/*
 * Xunit facts for sequential field reads: each read consumes its field and terminator, and
 * malformed or unterminated input must throw.
 */
using System;
using System.Globalization;
using Xunit;

public class StringParserTests {
    [Fact]
    public void ReadsTypedValuesUpToTerminators () {
        // Under de-DE the comma is the decimal separator, so expecting 1.5f requires the float
        // read to ignore the current culture.
        CultureInfo.CurrentCulture = new CultureInfo ("de-DE");
        var parser = new StringParser ("12,1.5,true,abc;");
        Assert.Equal (12, parser.ReadInt (","));
        Assert.Equal (1.5f, parser.ReadFloat (","));
        Assert.True (parser.ReadBool (","));
        Assert.Equal ("abc", parser.ReadString (";"));
        CultureInfo.CurrentCulture = new CultureInfo ("ar-SA");
        Assert.Equal (-12, new StringParser ("-12,").ReadInt (","));
    }

    [Fact]
    public void ReadsLastValueBeforeFinalCharacter () {
        var parser = new StringParser ("(4,5)");
        parser.Skip (1);
        Assert.Equal (4, parser.ReadInt (","));
        // With no terminator the read stops before the final character, here the closing
        // parenthesis.
        Assert.Equal (5, parser.ReadInt ());
    }

    [Fact]
    public void CurrentIsCharacterAtPosition () {
        var parser = new StringParser ("x=7;");
        parser.Skip (2);
        Assert.Equal ("7", parser.Current);
        parser = new StringParser ("x=7;");
        // Reading through the terminator leaves the position just past '=', the same as skipping
        // two.
        parser.ReadString ("=");
        Assert.Equal ("7", parser.Current);
    }

    [Fact]
    public void BadFieldOrMissingTerminatorThrows () {
        Assert.Throws<FormatException> (() => new StringParser (",5").ReadInt (","));
        Assert.Throws<FormatException> (() => new StringParser ("x,").ReadInt (","));
        // An unterminated field is expected to throw ArgumentOutOfRangeException, not
        // FormatException.
        Assert.Throws<ArgumentOutOfRangeException> (() => new StringParser ("12").ReadInt (","));
    }
}
