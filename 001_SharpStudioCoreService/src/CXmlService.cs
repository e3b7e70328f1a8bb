namespace SharpStudio.CoreService
{
    /// <summary>
    /// XML服务
    /// </summary>
    public class CXmlService
    {
    }
}
