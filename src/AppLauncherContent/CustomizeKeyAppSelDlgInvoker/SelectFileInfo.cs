/*
 * Serializable holder for one picked file or application: its display name, path, full name, an
 * identifier, its kind, and whether it counts as an application. Every property reads and writes
 * its backing field directly, with no checks.
 */
using System;

namespace CustomizeKeyAppSelDlgInvoker
{    
    [Serializable]
    public class SelectFileInfo
    {
        string m_displayName = null;
        string m_fileID = null;
        string m_filePath = null;
        string m_FullName = null;
        bool m_IsApplication = false;
        /// <summary>
        /// When left unset, this holds the first member, Desktop, even though IsApplication stays
        /// false.
        /// </summary>
        AppType _type;

        public SelectFileInfo()
        {
            this.IsApplication = false;
        }

        public String DisplayName
        {
            get
            {
                return (this.m_displayName);
            }
            set
            {
                this.m_displayName = value;
            }
        }

        public bool IsApplication
        {
            get
            {
                return (this.m_IsApplication);
            }
            set
            {
                this.m_IsApplication = value;
            }
        }

        public String FileID
        {
            get
            {
                return (this.m_fileID);
            }
            set
            {
                this.m_fileID = value;
            }
        }

        public String FilePath
        {
            get
            {
                return (this.m_filePath);
            }
            set
            {
                this.m_filePath = value;
            }
        }
        
        public AppType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string FullName
        {
            get { return m_FullName; }
            set { m_FullName = value; }
        }
        
    }

    /// <summary>
    /// The application selector marks only Desktop entries as applications, and picks made in the
    /// file dialog get None.
    /// </summary>
    public enum AppType
    {
        /// <summary>
        /// Applicazioni desktop, standard
        /// </summary>
        Desktop,

        /// <summary>
        /// Applicazioni universal apps windows
        /// </summary>
        UAP,

        /// <summary>
        /// Non ci sono appl
        /// </summary>
        None
    }
}
