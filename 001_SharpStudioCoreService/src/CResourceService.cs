namespace SharpStudio.CoreService
{
    /// <summary>
    /// 资源管理服务
    /// </summary>
    public class CResourceService
    {
    }
}
