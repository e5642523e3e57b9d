using UnityEngine;

namespace Assets.GameObjects.User_Files_Folders.System_Databases.Templates {
	internal class Template_DB_w_Android_Platform_Path_Creator {
		public Template_DB_w_Android_Platform_Path_Creator() {
			
		}

		internal string Create_Path () {
			return "jar:file://" + Application.dataPath +"!/assets/User Files Folder/Database.db";
		}
	}
}
