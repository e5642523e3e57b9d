/*
 * Starts the application from a one-off scene object. On platforms other than Android it creates
 * the camera, the holder and the main menu at once. On Android a coroutine does the same setup,
 * but first it installs the exception handler and, on SDK levels above 22, asks for external
 * storage write permission if that is not yet granted. It then creates the user files folder or
 * checks the stored database version against the app version, and shows the ads banner. Any failed
 * check leaves a blocking form and stops the coroutine. The starter object destroys itself once
 * the menu exists.
 */
using System.Collections;
using Assets.GameObjects.Android_Permissions_Manager.Templates;
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.UFF_Databases_Updater_Notification_Form.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using Assets.GameObjects.Grand_Holder.Template;
using Assets.GameObjects.Main_Camera.Template;
using Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template;
using Assets.GameObjects.Script.Exception_Handler_for_Android_My_Circuit;
using Assets.GameObjects.User_Files_Folders.Databases.Compatible_My_Circuit.Version.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.Version.Template;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Starter
{
	public class Script : MonoBehaviour
	{
		/// <summary>
		/// Kept so the coroutine can stop itself through StopCoroutine on each failure path.
		/// </summary>
		IEnumerator Android_App_Method_Enumerator_Interface_Ref;

		public Script () 
		{
			
		}

		void Start () 
		{
			// Application.platform decides between the coroutine path and the synchronous path;
			// only Android runs the permission, folder and version checks.
			if (Application.platform == RuntimePlatform.Android)
			{
				Android_App_Method_Enumerator_Interface_Ref = 

				Android_App_Method ();
				
				StartCoroutine (
					
					Android_App_Method_Enumerator_Interface_Ref
				);
			}

			else
			{
				PC_App_Method ();
			}
		}

		void PC_App_Method ()
		{
			Main_Camera.Template.Creator
			
				Main_Camera_Creator_Reference
			=

			new Main_Camera.Template.Creator ();

			Main_Camera_Creator_Reference.Create();

			Grand_Holder.Template.Creator	 
				
				Grand_Holder_Creator_Reference
			=

			new Grand_Holder.Template.Creator ();

			GameObject Grand_Holder_Reference =
			
			Grand_Holder_Creator_Reference.Create();

			Lists.Unpartitioned_Lists.Main_Menu.Template.Creator
				
				Main_Menu_Creator_Reference
			=

			new Lists.Unpartitioned_Lists.Main_Menu.Template.Creator();

			// The menu is parented to the holder's transform, so it sits under the holder.
			Main_Menu_Creator_Reference.Create 
			
			(
				Grand_Holder_Reference.transform
			);

			// Destroy is deferred to the end of the frame, so the starter object goes away after
			// this method returns.
			Destroy (gameObject);
		}

		IEnumerator Android_App_Method ()
		{
			Main_Camera.Template.Creator
			
				Main_Camera_Creator_Reference
			=

			new Main_Camera.Template.Creator ();

			Main_Camera_Creator_Reference.Create();

			Grand_Holder.Template.Creator	 
				
				Grand_Holder_Creator_Reference
			=

			new Grand_Holder.Template.Creator ();

			GameObject Grand_Holder_Reference =
			
				Grand_Holder_Creator_Reference.Create();

			// The exception handler is attached before any permission, file or database work, so
			// exceptions from those steps reach it.
			Grand_Holder_Reference

			.AddComponent
			<
				Exception_Handler_for_Android_My_Circuit
			>

			();

			AndroidJavaClass 

				Platform_Build_Version_Accessor_Ref = 

				new AndroidJavaClass (

					"android.os.Build$VERSION"
				);

			// GetStatic reads the integer field SDK_INT of android.os.Build.VERSION through JNI.
			int 
					
				Platform_Version_Number =

				Platform_Build_Version_Accessor_Ref

				.GetStatic <int> (

					"SDK_INT"
				);

		// SDK_INT values of 23 and up take the permission branch; 22 and below skip straight to
		// the folder check.
		if (Platform_Version_Number > 22)
		{
			string Permission_Name_Reference = 

			"android.permission.WRITE_EXTERNAL_STORAGE";

			bool Permission_Flag =
			
				Android_Permissions_Manager.Templates.Android_Permissions_Manager

				.Is_Permission_Granted
				
				(
					Permission_Name_Reference
				)
			;

			if (!Permission_Flag)
			{
				Blocker.Template.Creator 
					
					Blocker_Creator_Reference = new Blocker.Template.Creator ();

				// A blocker with no form is placed under the holder while the request is pending.
				Blocker_Creator_Reference

				.Create 
				(
					Grand_Holder_Reference.transform, 

					null, 

					new Color(0,0,0,1),

					false
				);

				// Both callbacks set this flag, and the loop below polls it once per frame.
				bool Permission_Event_Happened_Flag = false;
				
				Permission_Call_Back 
					
					Permission_Call_Back_Reference = 

				new Permission_Call_Back 

				(
					delegate 
					(
						string On_Permission_Granted_Action_Ref
					)
					{
						// The callbacks run later, so they write into locals captured by the
						// iterator, which the loop reads after each frame.
						Permission_Flag = true;

						Permission_Event_Happened_Flag = true;
					}

					,

					delegate 
					(
						string On_Permission_Denied_Action_Ref
					)
					{
						Permission_Flag = false;

						Permission_Event_Happened_Flag = true;
					}
				);

				Android_Permissions_Manager.Templates.Android_Permissions_Manager

				.Request_Permissions

				(

					new string [] { Permission_Name_Reference },

					Permission_Call_Back_Reference
				);

				// Yielding WaitForEndOfFrame hands control back to Unity each frame until a
				// callback answers.
				while (!Permission_Event_Happened_Flag)
				{
					yield return new WaitForEndOfFrame ();
				}
				
				// The blocker is taken as the holder's first child and is removed at once, before
				// any failure form is added.
				GameObject Blocker_Reference =

				Grand_Holder_Reference.transform.GetChild (0).gameObject;

				DestroyImmediate

				(
					Blocker_Reference
				);

				// A denial replaces the removed blocker with a message form and a new blocker that
				// is given that form.
				if (!Permission_Flag)
				{
					string Title_Reference = 

					"Start-up Failed";

					string Message_Reference =

					"\tMy Circuit will not continue because you have " +

					"denied the permission to access your external " +

					"storage. " + "Please press the 'X' button to terminate " +

					"the application.";

					string Internal_Bar_Type_Reference =

					"Internal Bar w App Destroyer";

					string Message_Form_Type_Ref =

					"Simple Message Form";

					Message_Form_Creator

						Message_Form_Creator_Ref =

					new Message_Form_Creator();

					GameObject Message_Form_Reference = 
					
					Message_Form_Creator_Ref.Create 
					
					(
						Grand_Holder_Reference.transform,

						Message_Form_Type_Ref,

						Internal_Bar_Type_Reference,
						
						Message_Reference,
						
						Title_Reference
					);

					Blocker_Creator_Reference.Create

					(
						Grand_Holder_Reference.transform, 

						Message_Form_Reference, 

						new Color(0,0,0,1),

						false
					);
					
					// StopCoroutine on its own enumerator, followed by yield break, ends this
					// method so no later step runs.
					StopCoroutine 

					(
						Android_App_Method_Enumerator_Interface_Ref
					);

					yield break;
				}
			}
		}

		User_Files_Folder_w_Android_Platform_Path_Creator

			User_Files_Folder_Path_Creator_Ref =

		new User_Files_Folder_w_Android_Platform_Path_Creator();

		string User_Files_Folder_Path_Ref =

		User_Files_Folder_Path_Creator_Ref.Create_Path ();

		// When the folder is missing it is created, and the version check below is skipped
		// entirely.
		if 

		(
			!System.IO.Directory.Exists (
				
				User_Files_Folder_Path_Ref
			)
		) 
		
		{
			User_Files_Folder_w_Android_Platform_Creator 
				
				User_Files_Folder_Creator_Reference =

			new User_Files_Folder_w_Android_Platform_Creator();

			User_Files_Folder_Creator_Reference

			.Create 
			(
				User_Files_Folder_Path_Ref
			);
		}

		else
		{
			string 
			
				App_Version_String_Number_Ref =

				Application.version;

			// Both versions go through String_Number_Converter so that they compare as integers.
			int

				App_Version_Integer_Number =

				String_Number_Converter

				.Convert_to_Integer_Number 
				(
					App_Version_String_Number_Ref
				);

			Connection_Creator 

				System_Database_Connection_Creator_Ref =

			new Connection_Creator ();

			Connection 
				
				System_Database_Connection_Ref =

			System_Database_Connection_Creator_Ref

			.Create 
			(
				User_Files_Folder_Path_Ref
			);

			String_Number_Record_Getter

				Dtabss_Cmptbl_App_Vrsn_Str_Num_Recrd_Gttr_Ref =

			new String_Number_Record_Getter();

			string

				Dtabss_Cmptbl_App_Vrsn_Str_Num_Ref =

			Dtabss_Cmptbl_App_Vrsn_Str_Num_Recrd_Gttr_Ref

			.Get 
			(
				System_Database_Connection_Ref
			);

			// The connection is closed before the comparison, so no branch below leaves it open.
			System_Database_Connection_Ref

			.Close_Database ();

			int

				Dtabss_Cmptbl_App_Vrsn_Int_Num =

			String_Number_Converter

			.Convert_to_Integer_Number 
			(
				Dtabss_Cmptbl_App_Vrsn_Str_Num_Ref
			);

			// Example: if the app converts to 4 and the database record to 5, the app is older and
			// start-up stops here.
			if 

			(
				App_Version_Integer_Number <

				Dtabss_Cmptbl_App_Vrsn_Int_Num
			)
			{
				string Title_Reference = 

				"Start-up Failed";

				string Message_Reference =

				"\tThe application is failed to start because the version " +

				"number of the app is lower than the version number of the " +

				"compatible app of the circuits databases. " + "Please " +

				"press the 'X' button to terminate and update your My " +

				"Circuit app.";

				string Internal_Bar_Type_Reference =

				"Internal Bar w App Destroyer";

				string Message_Form_Type_Ref =

				"Simple Message Form";

				Message_Form_Creator

					Message_Form_Creator_Ref =

				new Message_Form_Creator();

				GameObject Message_Form_Reference = 
				
				Message_Form_Creator_Ref.Create 
				
				(
					Grand_Holder_Reference.transform,

					Message_Form_Type_Ref,

					Internal_Bar_Type_Reference,
					
					Message_Reference,
					
					Title_Reference
				);

				Blocker.Template.Creator Blocker_Object_Creator_Reference =

				new Blocker.Template.Creator ();

				Blocker_Object_Creator_Reference.Create

				(
					Grand_Holder_Reference.transform, 

					Message_Form_Reference, 

					new Color(0,0,0,1),

					false
				);

				StopCoroutine 

				(
					Android_App_Method_Enumerator_Interface_Ref
				);

				yield break;
			}

			else if 

			(
				App_Version_Integer_Number >
				
				Dtabss_Cmptbl_App_Vrsn_Int_Num
			)
			{
				// An app newer than the record shows the databases updater notification form with
				// a blocker and stops; an equal version falls through to the ads and the menu.
				Forms.Forms_with_Internal_Bars

				.UFF_Databases_Updater_Notification_Form.Template.Creator 
					
					UFF_Databases_Updater_Notif_Form_Creator_Ref =

				new 

				Forms.Forms_with_Internal_Bars

				.UFF_Databases_Updater_Notification_Form.Template.Creator();

				GameObject UFF_Databases_Updater_Notif_Form_Ref =

				UFF_Databases_Updater_Notif_Form_Creator_Ref.Create 

				(
					Grand_Holder_Reference.transform
				);

				Blocker.Template.Creator Blocker_Creator_Reference =

				new Blocker.Template.Creator ();

				Blocker_Creator_Reference.Create 

				(
					Grand_Holder_Reference.transform, 

					UFF_Databases_Updater_Notif_Form_Ref, 
					
					new Color (0, 0, 0, 1),

					false
				);

				StopCoroutine 
				
				(
					Android_App_Method_Enumerator_Interface_Ref
				);

				yield break;
			}
		}

		// Adding the ads Manager here means it exists only after every check has passed.
		Manager Advertisements_Manager_Reference =
			
		Grand_Holder_Reference

		.AddComponent <Manager> ();

		Banner_Master_Client Banner_Master_Client_Reference =

		Advertisements_Manager_Reference.Banner_Master_Client_Ref;
		
		// The banner is shown through the Manager's Banner_Master_Client_Ref before the main menu
		// is created.
		Banner_Master_Client_Reference.Show_Banner_View();

		Lists.Unpartitioned_Lists.Main_Menu.Template.Creator

			Main_Menu_Creator_Ref =

		new Lists.Unpartitioned_Lists.Main_Menu.Template.Creator();

		Main_Menu_Creator_Ref.Create 
		
		(
			Grand_Holder_Reference.transform
		);

		// Reaching this line means every check passed; the starter object is then removed at the
		// end of the frame.
		Destroy (gameObject);
		}
	}
}
