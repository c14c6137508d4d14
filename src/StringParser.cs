using System;
using System.Globalization;

public class StringParser {
    /// <summary>
    /// Cursor shared by every read, Skip and Current; each call resumes where the previous one
    /// stopped.
    /// </summary>
    int pos;
    string str;

    public StringParser (string str) {
        this.str = str;
    }
    public void Skip (int length) {
        pos += length;
    }

    /// <summary>
    /// Parses from the cursor up to the terminator's next index, or with no terminator up to but
    /// excluding the final character, then sets pos to that index plus one. With "1.5,2" and ",",
    /// it returns 1.5 and pos becomes 4. A missing terminator gives index -1, so Substring throws.
    /// </summary>
    public float ReadFloat (string ternimator = null) {
        var length = ternimator == null ? str.Length - 1 : str.IndexOf (ternimator, pos);
        var vF = float.Parse (str.Substring (pos, length - pos), CultureInfo.InvariantCulture);
        // Skips only one character, so a longer terminator leaves its remainder for the next read.
        pos += length - pos + 1;
        return vF;
    }

    public int ReadInt (string ternimator = null) {
        var length = ternimator == null ? str.Length - 1 : str.IndexOf (ternimator, pos);
        var vI = int.Parse (str.Substring (pos, length - pos), CultureInfo.InvariantCulture);
        pos += length - pos + 1;
        return vI;
    }
    public bool ReadBool (string ternimator = null) {
        var length = ternimator == null ? str.Length - 1 : str.IndexOf (ternimator, pos);
        var vBool = bool.Parse (str.Substring (pos, length - pos));
        pos += length - pos + 1;
        return vBool;
    }
    public string ReadString (string ternimator = null) {
        var length = ternimator == null ? str.Length - 1 : str.IndexOf (ternimator, pos);
        var vStr = str.Substring (pos, length - pos);
        pos += length - pos + 1;
        return vStr;
    }

    /// <summary>
    /// Throws once pos reaches the string's length.
    /// </summary>
    public string Current {
        get {
            return str[pos].ToString ();
        }
    }

}
