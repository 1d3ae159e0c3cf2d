/*
 * Holds six text fields that describe a mod and turns each one to and from a one-line "key☏value"
 * entry. setAll parses a single entry by its key, and keys it does not recognise are ignored. To
 * write entries out, call initNext, then call Next while existNext is true. This yields author,
 * id, name, programVersion, version and introduce in that order. Only introduce is escaped, so
 * that its line breaks fit on one line.
 */
using System;

namespace Lorvario
{
    class AodataFile
    {
        //记录程序版本至<aodata程序版本>
        private string programVersion;

        private string id;
        //记录模组名<模组名>
        private string name;
        //记录模组版本<模组版本>
        private string version;
        //记录模组作者<模组作者>
        private string author;
        //记录模组简介<模组简介>
        private string introduce;

        /// <summary>
        /// The same single character joins key and value in the get…Out methods and splits them in
        /// setAll.
        /// </summary>
        static string FormatFlag = "☏";
        /// <summary>
        /// Cursor for Next. It starts at 0 until initNext sets it to -1, so initNext must run first
        /// for Next to begin at author.
        /// </summary>
        int index;

        public void setAuthor(string data)
        {
            author = data;
        }
        public void setID(string data)
        {
            id = data;
        }
        public void setName(string data)
        {
            name = data;
        }
        public void setProgramVersion(string data)
        {
            programVersion = data;
        }
        public void setVersion(string data)
        {
            version = data;
        }
        public void setIntroduce(string data)
        {
            introduce = data;
        }

        public void setAll(string data)
        {
            // The text is split at every flag character and only the first two pieces are read, so
            // a value containing ☏ keeps only the text before it.
            string[] temp = data.Split(FormatFlag.ToCharArray());
            if(temp[0]=="programVersion")
            {
                programVersion = temp[1];
            }
            else if(temp[0] == "id")
            {
                id = temp[1];
            }
            else if(temp[0] == "name")
            {
                name = temp[1];
            }
            else if(temp[0] == "version")
            {
                version = temp[1];
            }
            else if(temp[0] == "author")
            {
                author = temp[1];
            }
            else if(temp[0] == "introduce")
            {
                // This undoes the escaping in getIntroduceOut. The four-character \r\n must be
                // replaced first; otherwise its \n part would become a lone LF and leave a stray
                // \r sequence.
                introduce = temp[1].Replace("\\r\\n","\r\n").Replace("\\n","\n");
            }
            

        }

        public string getAuthor()
        {
            return author;
        }
        public string getID()
        {
            return id;
        }
        public string getName()
        {
            return name;
        }
        public string getProgramVersion()
        {
            return programVersion;
        }
        public string getVersion()
        {
            return version;
        }
        public string getIntroduce()
        {
            return introduce;
        }

        public string getAuthorOut()
        {
            return "author" + FormatFlag +author;
        }
        public string getIDOut()
        {
            return "id" + FormatFlag + id;
        }
        public string getNameOut()
        {
            return "name" + FormatFlag + name;
        }
        public string getProgramVersionOut()
        {
            return "programVersion" + FormatFlag + programVersion;
        }
        public string getVersionOut()
        {
            return "version" + FormatFlag + version;
        }
        /// <summary>
        /// Each CRLF becomes the four characters \r\n and each lone LF (what a multi-line TextBox
        /// gives under Mono) the two characters \n, so the value stays on one line. Introduce
        /// must be set first, because Replace on null throws.
        /// </summary>
        public string getIntroduceOut()
        {
            return "introduce" + FormatFlag + introduce.Replace("\r\n", "\\r\\n").Replace("\n", "\\n");
        }
        public void initNext()
        {
            index = -1;
        }

        public bool existNext()
        {
            // After initNext, this is true for index -1 through 4, which allows six Next calls
            // ending at introduce.
            if(index<5)
            return true;
            else
            return false;
        }
        public string Next()
        {
            // The cursor advances before the field is chosen. Once it passes 5, Next returns an
            // empty string.
            index++;
            if (index == 0)
                return getAuthorOut();
            else if (index == 1)
                return getIDOut();
            else if (index == 2)
                return getNameOut();
            else if (index == 3)
                return getProgramVersionOut();
            else if (index == 4)
                return getVersionOut();
            else if (index == 5)
                return getIntroduceOut();
            else
                return "";
        }
    }


}
