using System.Globalization;
using System.Runtime.InteropServices;

namespace RalmeRa
{
/// <summary>
/// 文字列操作時のユーティリティを提供するクラスです。
/// </summary>
internal static class StringUtil {

    /// <summary>
    /// <see cref="LCMapStringW"/>メソッドに渡すことが可能なフラグ定数の集合です。
    /// </summary>
    public enum dwMapFlags : uint {
        NORM_IGNORECASE = 0x00000001,    // 英文字の大文字、小文字を区別しない
        NORM_IGNORENONSPACE = 0x00000002,    // アクセント記号（または他の結合文字）を区別しない
        NORM_IGNORESYMBOLS = 0x00000004,    // シンボルを無視する

        LCMAP_LOWERCASE = 0x00000100,    // 小文字の文字列に
        LCMAP_UPPERCASE = 0x00000200,    // 大文字の文字列に
        LCMAP_SORTKEY = 0x00000400,    // 文字種別ごとに文字列を比較可能な値に変換
        LCMAP_BYTEREV = 0x00000800,    // バイトを逆順で返す
        SORT_STRINGSORT = 0x00001000,    // 記号（ハイフン等）の扱いが、言語に依存した一般的な方法になる
        NORM_IGNOREKANATYPE = 0x00010000,    // ひらがなとカタカナを区別しない（※ '3.51'から'4.0'へのWindows NT のビルドでの動作仕様変更により、ひらがなとカタカナを同一視しない）
        NORM_IGNOREWIDTH = 0x00020000,    // 全角、半角を区別しない

        LCMAP_HIRAGANA = 0x00100000,    // カタカナをひらがなに変換
        LCMAP_KATAKANA = 0x00200000,    // ひらがなをカタカナに
        LCMAP_HALFWIDTH = 0x00400000,    // 半角に
        LCMAP_FULLWIDTH = 0x00800000,    // 全角に
        LCMAP_LINGUISTIC_CASING = 0x01000000,    // 大文字小文字の変換は、言語ルールベース
        LCMAP_SIMPLIFIED_CHINESE = 0x02000000,    // 中国語の簡体字に変換
        LCMAP_TRADITIONAL_CHINESE = 0x04000000,    // 中国語の繁体字に変換
    }

    /// <summary>
    /// 文字列の変換を行うネイティブメソッドです。
    /// </summary>
    /// <param name="Locale">変換を行うロケール</param>
    /// <param name="dwMapFlags">変換フラグ</param>
    /// <param name="lpSrcStr">変換を行う文字列</param>
    /// <param name="cchSrc">変換を行う文字列の長さ</param>
    /// <param name="lpDestStr">変換後の文字列を格納する文字列</param>
    /// <param name="cchDest">変換後の文字列の長さ</param>
    /// <returns>処理が成功したかどうか</returns>
    [DllImport("kernel32.dll", EntryPoint = "LCMapStringW")]
    private static extern int LCMapStringW(int Locale, uint dwMapFlags, [MarshalAs(UnmanagedType.LPWStr)] string lpSrcStr, int cchSrc, [MarshalAs(UnmanagedType.LPWStr)] string lpDestStr, int cchDest);


    /// <summary>
    /// 文字列の変換を行うメソッドです。
    /// </summary>
    /// <param name="str">変換を行う文字列</param>
    /// <param name="flags">変換の方式を表す<see cref="dwMapFlags"/>オブジェクト</param>
    /// <returns>変換後の文字列</returns>
    public static string StringConvert(this string str, dwMapFlags flags) {
        // The current culture's LCID decides locale-specific mapping rules, so output can differ
        // between machines.
        CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
        // The destination has room for twice the source length, as a half-width voiced kana takes
        // two characters; LCMapStringW writes into this string's buffer in place.
        string destString = new string(' ', str.Length * 2);
        // The result is the characters written, none if the mapping fails.
        int length = LCMapStringW(ci.LCID, (uint)flags, str, str.Length, destString, destString.Length);

        return destString.Substring(0, length);
    }

    /// <summary>
    /// 半角→全角変換を行うメソッドです。
    /// </summary>
    /// <param name="str">文字列</param>
    /// <returns>半角から全角に変換した文字列</returns>
    public static string Han2Zen(this string str) {
        // Used for the device name column so its width matches the full-width header text.
        return StringConvert(str, dwMapFlags.LCMAP_FULLWIDTH);
    }

    /// <summary>
    /// 全角→半角変換を行うメソッドです。
    /// </summary>
    /// <param name="str">文字列</param>
    /// <returns>全角から半角に変換した文字列</returns>
    public static string Zen2Han(this string str) {
        // Half-width conversion is combined with katakana so hiragana also becomes half-width
        // katakana.
        return StringConvert(str, dwMapFlags.LCMAP_HALFWIDTH | dwMapFlags.LCMAP_KATAKANA);
    }
}
}
