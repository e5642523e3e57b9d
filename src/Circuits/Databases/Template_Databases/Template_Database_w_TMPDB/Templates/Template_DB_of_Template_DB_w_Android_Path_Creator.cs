/*
 * Returns a jar:file URL to the template .tmpdb among the assets inside the package at
 * Application.dataPath, for reading through a web request rather than the file system.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Databases.Template_Databases.Template_Database_w_TMPDB.Templates
{
    class Template_DB_of_Template_DB_w_Android_Path_Creator
    {
        public Template_DB_of_Template_DB_w_Android_Path_Creator() { }

        internal string Create_Path()
        {
            return "jar:file://" + Application.dataPath + "!/assets/User Files Folder/Circuits Files Folder/Template Database.tmpdb";
        }
    }
}
