namespace MideVan.QDFUJC.Common
{
    /// <summary>
    /// 检查的结果：只有两个值，各检查项用不同的名字写它们，按值比较。
    /// </summary>
    public enum 检查结果
    {
        不通过 = 0,
        异常 = 0,
        检查异常 = 0,
        未通过 = 0,
        未安装 = 0,
        FAIL = 0,
        不正常 = 0,

        通过 = 1,
        检查正常 = 1,
        PASS = 1,
        已安装 = 1,
        检测通过 = 1,
        正常 = 1,
        安装配置成功 = 1,
    }
}
