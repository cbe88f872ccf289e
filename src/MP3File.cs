using System;
using IdSharp.Tagging.ID3v2;
using System.IO;
using IdSharp.Tagging.ID3v1;

namespace Media_Renamer
{
    /// <summary>
    /// Class which represents an mp3 file.
    /// Its used as an abstraction.
    /// </summary>
    public class MP3File
    {
        /// <summary>
        /// The absolute path of the file
        /// </summary>
        private String m_filePath;
        /// <summary>
        /// Name of the file
        /// </summary>
        private String m_filename;
        /// <summary>
        /// ID3v2 Tag
        /// </summary>
        private IID3v2 m_Id3v2Tag;
        /// <summary>
        /// ID3v1 Tag
        /// </summary>
        private IID3v1 m_Id3v1Tag;

        /// <summary>
        /// Default constructor, which create the file and fills
        /// the ID3v1 and ID3v2 parameters
        /// </summary>
        /// <param name="filePath">Absolute path of the file</param>
        public MP3File(String filePath)
        {
            // Both the path and the bare file name are kept, and the file name is derived once
            // here from the path, so later reads need no file system access.
            m_filePath = filePath;
            m_filename = new FileInfo(filePath).Name;
            // Both tag versions are read from the same file; the ID3v1 tag is read first, and each
            // helper call opens the file on its own.
            m_Id3v1Tag = ID3v1Helper.CreateID3v1(m_filePath);
            m_Id3v2Tag = ID3v2Helper.CreateID3v2(m_filePath);
        }

        /// <summary>
        /// Getter/setter of the absolute path.
        /// If the path is updated, the filename field is also updated
        /// </summary>
        public String filePath
        {
            get { return m_filePath; }
            // The file name is recomputed from the new path, so assigning a path always keeps the
            // two fields in step.
            set { m_filePath = value; m_filename = new FileInfo(filePath).Name; }
        }

        /// <summary>
        /// Getter of the filename
        /// </summary>
        public String filename
        {
            get { return m_filename; }
        }

        /// <summary>
        /// Getter/setter of the ID3v2 tag
        /// </summary>
        public IID3v2 Id3v2Tag
        {
            get { return m_Id3v2Tag; }
            set { m_Id3v2Tag = value; }
        }

        /// <summary>
        /// Getter/setter of the ID3v1 tag
        /// </summary>
        public IID3v1 Id3v1Tag
        {
            get { return m_Id3v1Tag; }
            set { m_Id3v1Tag = value; }
        }

        /// <summary>
        /// This method is used to reload all the information from the tags and filepath
        /// </summary>
        public void reloadInfo()
        {
            // Tag objects are replaced rather than updated, so any references taken earlier keep
            // the old values.
            m_Id3v1Tag = ID3v1Helper.CreateID3v1(m_filePath);
            m_Id3v2Tag = ID3v2Helper.CreateID3v2(m_filePath);
        }

        /// <summary>
        /// This method is used to save the id3v1 and id3v2 tags into the file
        /// </summary>
	    public void saveInfo()
        {
            // ID3v1 is written before ID3v2; if the first save throws, the second is never
            // attempted and the file holds only the first change.
            m_Id3v1Tag.Save(m_filePath);
            m_Id3v2Tag.Save(m_filePath);
        }

        /// <summary>
        /// This mehtod is used to copy the information from this to another existing object
        /// </summary>
        /// <param name="target">Target object</param>
        public void CopyTo(MP3File target)
        {
            // Tag objects are shared by reference, not copied, so an edit through either object
            // shows in both.
            target.Id3v1Tag = m_Id3v1Tag;
            target.Id3v2Tag = m_Id3v2Tag;
            // Setting the path through the property also refreshes the target's file name.
            target.filePath = filePath;
        }
    }
}
