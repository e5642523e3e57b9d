/*
 * Copies a template database file into the user files folder. Path_Creator builds the destination
 * path from the given folder, and a second path creator supplies the source location. The source
 * is read through Unity's WWW loader, and the returned bytes are written to the destination file.
 */
using System.IO;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Databases.Template_Databases.Template_Database_w_TMPDB.Templates {

  internal class Template_Database_w_Android_Platform_Creator {

    public Template_Database_w_Android_Platform_Creator() {

    }

    internal void Create(string User_Files_Folder_w_Android_Platform_Path_Ref) {

      Path_Creator Path_Creator_Ref = new Path_Creator();
      string Template_DB_Paths = Path_Creator_Ref.Create(User_Files_Folder_w_Android_Platform_Path_Ref);

      Template_DB_of_Template_DB_w_Android_Path_Creator Template_DB_of_Template_DB_w_Android_Path_Creator_Ref = new Template_DB_of_Template_DB_w_Android_Path_Creator();
      string Template_DB_of_Template_DB_w_Android_Path = Template_DB_of_Template_DB_w_Android_Path_Creator_Ref.Create_Path();
      WWW URL = new WWW(Template_DB_of_Template_DB_w_Android_Path);
      // Waits until the request reports isDone, so that URL.bytes holds the whole download before
      // anything is written.
      while (!URL.isDone) { }

      // FileMode.Create replaces any existing file at the destination, and FileShare.None keeps
      // other handles off the file while it is written.
      FileStream File_Stream = new FileStream(Template_DB_Paths, FileMode.Create, FileAccess.Write, FileShare.None);
      File_Stream.Write(URL.bytes, 0, URL.bytes.Length);
      File_Stream.Close();

    }

  }

}
