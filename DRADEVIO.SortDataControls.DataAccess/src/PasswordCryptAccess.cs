/*
 * Turns a password into a hex string and back. RegSetStrCrypto frames the characters with a
 * one-byte checksum at both ends, XORs every byte with a repeating key through mfEncriptBody, and
 * writes each byte as two hex digits. RegGetStrCrypto parses the hex pairs and runs the same XOR
 * again, which undoes it. mfDecript returns the inner characters only when both checksum copies
 * match their sum; otherwise it returns an empty string.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.SortDataControls.DataAccess
{
/// <summary>
/// パスワード暗号化クラス
/// </summary>
public class PasswordCryptAccess
{

    /// <summary>
    /// パスワードの暗号化
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    public static string RegSetStrCrypto(string strValue)
    {
        List<byte> listEncript = new List<byte>();
        string strConv = "";
        string strEncript = "";

        mfEncript(ref listEncript, strValue);
        for (int ii = 0; ii < listEncript.Count; ii++)
        {
            // X2 gives two upper-case digits per byte, so the output is always 2 × (password
            // length + 2) characters long.
            strConv = listEncript[ii].ToString("X2");
            strEncript += strConv;
        }
        return strEncript;
    }
    /// <summary>
    /// 暗号化
    /// </summary>
    /// <param name="pDest"></param>
    /// <param name="pStr"></param>
    private static void mfEncript(ref List<byte> pDest, string pStr)
    {
        List<byte> listCrypro = new List<byte>();
        string strConv = pStr;
        byte bytSum = 0;
        for (int ii = 0; ii < strConv.Length; ii++)
        {
            // Each character is cast to a byte, which keeps only its low 8 bits, and the sum wraps
            // at 256: "AB" sums to 0x41 + 0x42 = 0x83.
            bytSum += (byte)strConv[ii];
        }
        listCrypro.Add(bytSum);
        for (int ii = 0; ii < strConv.Length; ii++)
        {
            listCrypro.Add((byte)strConv[ii]);
        }
        // The same checksum goes first and last, giving length + 2 bytes; mfDecript checks both
        // copies.
        listCrypro.Add(bytSum);
        mfEncriptBody(pDest, listCrypro);
        return;
    }
    /// <summary>
    /// 暗号化実処理
    /// </summary>
    /// <param name="pDest"></param>
    /// <param name="pSrc"></param>
    private static void mfEncriptBody(List<byte> pDest, List<byte> pSrc)
    {
        string CRPT_KEY = "CRYPT_KEY_PLACEHOLDER";
        List<byte> listKeys = new List<byte>();
        for (int ii = 0; ii < CRPT_KEY.Length; ii++)
        {
            // % binds tighter than >>, so each key character is shifted right by its index mod 4.
            // Indexes 0, 4 and 8 stay unshifted, and index 6 is shifted by 2 bits.
            byte bytTemp = (byte)(CRPT_KEY[ii] >> ii % 4);
            listKeys.Add(bytTemp);
        }

        int jj = 0;
        for (int ii = 0; ii < pSrc.Count; ii++)
        {
            // jj wraps to 0 at the end of the key, so the key repeats over inputs longer than it.
            if (jj >= listKeys.Count) jj = 0;
            // XOR with the same key byte twice restores the original byte, which is why mfDecript
            // reuses this method.
            byte bytTemp = (byte)(pSrc[ii] ^ listKeys[jj]);
            jj++;
            pDest.Add(bytTemp);
        }
        return;
    }

    /// <summary>
    /// パスワードの解読
    /// </summary>
    /// <param name="strValue"></param>
    /// <returns></returns>
    public static string RegGetStrCrypto(string strValue)
    {
        string strDecript = "";
        List<byte> listDecript = new List<byte>();

        // ii advances twice per pass, once inside the indexing and once in the loop header. An
        // odd-length string makes strValue[ii] read past the end and throw, and a non-hex digit
        // makes byte.Parse throw.
        for (int ii = 0; ii < strValue.Length; ii++)
        {
            byte bytValue = byte.Parse("" + strValue[ii++] + strValue[ii], System.Globalization.NumberStyles.AllowHexSpecifier);
            listDecript.Add(bytValue);
        }

        // Empty input skips decryption and returns an empty string.
        if (listDecript.Count > 0)
        {
            strDecript = mfDecript(listDecript);
        }
        return strDecript;
    }
    /// <summary>
    /// 解読
    /// </summary>
    /// <param name="pByte"></param>
    /// <returns></returns>
    private static string mfDecript(List<byte> pByte)
    {
        List<byte> listConv = new List<byte>();
        string strConv = "";

        mfEncriptBody(listConv, pByte);

        byte bytSum = 0;
        // The loop skips the first and last bytes, which are the two checksum copies, and rebuilds
        // the characters and their wrapping sum from the bytes between.
        for (int ii = 1; ii < listConv.Count - 1; ii++)
        {
            char[] cTemp ={(char)listConv[ii]};
            strConv += new string(cTemp);

            bytSum += listConv[ii];
        }
        // A mismatch in either copy returns an empty string, the same result as empty input.
        if (bytSum != listConv[0] || bytSum != listConv[listConv.Count - 1])
        {
            return "";
        }
        return strConv;
    }

}
}
