// Stand-in for the vendor's Hebca.Document library: only ConstJsName.self, which the PDF28-PDF31
// viewers of EpDocShowCtl put in front of ".parent.py..." in their page script. The name is the
// script's own window object, "self".
namespace Hebca.Document
{
    public static class ConstJsName
    {
        public const string self = "self";
    }
}
