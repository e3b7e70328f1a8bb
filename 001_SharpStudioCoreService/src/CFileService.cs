/*
 * Loads and saves two XML configuration files into the SysConfigInfo and LayoutConfigInfo
 * properties, using bare file names that resolve against the current working directory. Each Read
 * method replaces its property with the loaded document, or with null on any failure. The matching
 * Write method saves only after a successful read. CreateFile seeds missing files with an empty
 * root element so later reads can succeed. LoadXml and SaveXml catch every exception and report
 * failure only through their return value.
 */
using System;
using System.IO;
using System.Xml;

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
        private const string LayoutConfigFilename = "LayoutConfig.xml";

        /// <summary>
        /// 系统配置信息，读取成功前为 null
        /// </summary>
        public XmlDocument SysConfigInfo { get; private set; }

        /// <summary>
        /// 布局配置信息，读取成功前为 null
        /// </summary>
        public XmlDocument LayoutConfigInfo { get; private set; }

        /// <summary>
        /// 读取系统配置信息
        /// </summary>
        public Boolean ReadSysConfigInfo()
        {
            // A failed read sets the property back to null even after an earlier success, so the
            // matching Write then returns false.
            SysConfigInfo = LoadXml(SysConfigFilename);
            return SysConfigInfo != null;
        }

        /// <summary>
        /// 写入系统配置信息
        /// </summary>
        public Boolean WriteSysConfigInfo()
        {
            // Short-circuits when nothing has been loaded, so no file is touched and false is
            // returned.
            return SysConfigInfo != null && SaveXml(SysConfigInfo, SysConfigFilename);
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        public Boolean CreateFile()
        {
            // 已存在的文件保持不变
            if (!File.Exists(SysConfigFilename))
            {
                // The SaveXml result is ignored here; the existence check at the end decides what
                // CreateFile returns.
                SaveXml(new XmlDocument { InnerXml = "<SysConfig />" }, SysConfigFilename);
            }
            if (!File.Exists(LayoutConfigFilename))
            {
                SaveXml(new XmlDocument { InnerXml = "<LayoutConfig />" }, LayoutConfigFilename);
            }
            // True when both files exist afterwards, whether just created or already present; an
            // existing file holding malformed XML still counts as success.
            return File.Exists(SysConfigFilename) && File.Exists(LayoutConfigFilename);
        }

        /// <summary>
        /// 读取布局配置信息
        /// </summary>
        public Boolean ReadLayoutConfigInfo()
        {
            LayoutConfigInfo = LoadXml(LayoutConfigFilename);
            return LayoutConfigInfo != null;
        }

        /// <summary>
        /// 写入布局配置信息
        /// </summary>
        public Boolean WriteLayoutConfigInfo()
        {
            return LayoutConfigInfo != null && SaveXml(LayoutConfigInfo, LayoutConfigFilename);
        }

        /// <summary>
        /// 读取XML文件，文件不存在或格式错误时返回 null
        /// </summary>
        private XmlDocument LoadXml(string filename)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // Load throws on a missing file or malformed XML, and the catch below turns either
                // case into null.
                document.Load(filename);
                return document;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 保存XML文件，失败时返回 false
        /// </summary>
        private Boolean SaveXml(XmlDocument document, string filename)
        {
            try
            {
                // Save overwrites any existing file of that name in the working directory.
                document.Save(filename);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
