using System;

namespace SharpStudio.CoreService
{
    /// <summary>
    /// 文件服务
    /// </summary>
    public class CFileService
    {
        /// <summary>
        /// 系统配置文件名
        /// </summary>
        private const string SysConfigFilename = "SysConfig.xml";
        /// <summary>
        /// 布局配置文件名
        /// </summary>
        private const string LayoutConfigFinename = "LayoutConfig.xml";

        /// <summary>
        /// 读取系统配置信息
        /// </summary>
        public Boolean ReadSysConfigInfo()
        {
            // Always false, so a caller cannot tell a missing file from a failed read; neither
            // configuration file name is read here.
            return false;
        }

        /// <summary>
        /// 写入系统配置信息
        /// </summary>
        public Boolean WriteSysConfigInfo()
        {
            return false;
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        public Boolean CreateFile()
        {
            // No file is created and no path is taken, so false is the only possible result.
            return false;
        }

        /// <summary>
        /// 读取布局配置信息
        /// </summary>
        public Boolean ReadLayoutConfigInfo()
        {
            return false;
        }

        /// <summary>
        /// 写入布局配置信息
        /// </summary>
        public Boolean WriteLayoutConfigInfo()
        {
            // Layout write reports false too, matching the read methods.
            return false;
        }
    }
}
