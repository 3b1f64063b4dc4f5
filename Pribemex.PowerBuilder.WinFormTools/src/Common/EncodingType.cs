/*
 * Lists four text encodings: ANSI, UTF-8, and UTF-16 in both byte orders.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public enum EncodingType
    {
        EncodingANSI,
        EncodingUTF16LE,
        EncodingUTF8,
        EncodingUTF16BE
    }
}
