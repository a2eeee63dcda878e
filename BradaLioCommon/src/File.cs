/*
 * Describes a local file to upload: display name, path on disk, MIME type and a temporary flag.
 * Each instance also gets an id from a new GUID, so two objects for the same path still have
 * different ids.
 */
using System;
using System.IO;

using BradaLio.Common.Log;
using BradaLio.Common.Utils;
using BradaLio.Common.Session;

namespace BradaLio.Common
{
    public class File
    {
        private String id = "";
        
        /// <summary>
        /// Name used when none is set; DocumentCreator passes it to DraftCreator as the draft name.
        /// </summary>
        private String name = "Document";
        private String path = "";
        private String mimeType = "";
        private Boolean isTemporary = false;

        public File()
        {
            this.id = System.Guid.NewGuid().ToString();
        }

        public String GetName()
        {
            return name;
        }

        public void SetName(String name)
        {
            this.name = name;
        }

        public String GetPath()
        {
            return this.path;
        }

        public void SetPath(String path)
        {
            this.path = path;
        }

        public void SetTemporary(Boolean temporary)
        {
            this.isTemporary = temporary;
        }

        public String GetMimeType()
        {
            return this.mimeType;
        }

        public void SetMimeType(String mimeType)
        {
            this.mimeType = mimeType;
        }

        public String GetId()
        {
            return id;
        }

        public Boolean IsTemporary()
        {
            return isTemporary;
        }
    }
}
