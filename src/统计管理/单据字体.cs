using System.IO;
using PdfSharp.Fonts;

namespace dratalin.统计管理
{
    /// <summary>
    /// 导出PDF用的字体：PDFsharp 在 Mono 下找不到系统字体，每种字体都取同一个含中文和西文字形的 TrueType 文件。
    /// </summary>
    public class 单据字体 : IFontResolver
    {
        // Debian 的 fonts-arphic-gbsn00lp
        public const string 字体文件 = "/usr/share/fonts/truetype/arphic-gbsn00lp/gbsn00lp.ttf";

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(字体文件);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(faceName);
        }
    }
}
