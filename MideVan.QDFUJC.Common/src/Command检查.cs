namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 检查项提供给宿主的命令（Base检查.Command，Action 的 command）。
    /// </summary>
    public static class Command检查
    {
        public const string 安装 = "安装";
        public const string 卸载 = "卸载";
        public const string 重装 = "重装";
    }
}
