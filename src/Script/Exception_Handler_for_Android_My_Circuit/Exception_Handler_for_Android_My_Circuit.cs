/*
 * Turns the first exception that Unity logs into a terminal state. It subscribes to
 * Application.logMessageReceived on Awake and ignores every log type except Exception. On the
 * first exception it unsubscribes, clears the children of its own object, and creates a message
 * form and a black blocker. It then removes the ads Manager component and appends the message and
 * stack trace to a file.
 */
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Message_Forms.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using Assets.GameObjects.Script.Exception_Handler_for_Android_My_Circuit
	.Exception_Statements.Templates;
using UnityEngine;

namespace Assets.GameObjects.Script.Exception_Handler_for_Android_My_Circuit
{
	class Exception_Handler_for_Android_My_Circuit : MonoBehaviour
	{
		public Exception_Handler_for_Android_My_Circuit ()
		{

		}
		
		void Awake ()
		{
			Application
			
			.logMessageReceived += Try_to_Handle;
		}

		/// <summary>
		/// Unsubscribed when the holder goes (a scene reload), so only the live handler runs.
		/// </summary>
		void OnDestroy ()
		{
			Application
			
			.logMessageReceived -= Try_to_Handle;
		}

		void Try_to_Handle 
		
		(
			string Log_Message_Reference, 

			string Stack_Trace_Report_Reference, 

			LogType Log_Type
		)
		{
			if (Log_Type != LogType.Exception)
			{
				return;
			}

			// Unsubscribing first means later exceptions, including any raised while building the
			// form below, are not handled again.
			Application
			
			.logMessageReceived -= Try_to_Handle;

			Transform Script_Transform_Ref = transform;

			while 

			(
				Script_Transform_Ref.childCount != 0
			)
			{
				// DestroyImmediate is required here: Destroy waits until the end of the frame, so
				// childCount would never drop and the loop would not end.
				DestroyImmediate
				
				(
					Script_Transform_Ref.GetChild (0).gameObject
				);
			}

			string Internal_Bar_Type_Reference =

			"Internal Bar w App Destroyer";

			string Title_Reference =

			"Action Blocked";

			string Message_Reference =

			"\tThe application cannot continue because an exception has " +

			"occurred." + "Press the 'X' button to terminate the " +

			"application.";

			string Message_Form_Type_Reference =

			"Simple Message Form";

			Message_Form_Creator 
				
				Message_Form_Creator_Reference
			=

			new Message_Form_Creator ();

			GameObject Message_Form_Reference =
			
			Message_Form_Creator_Reference

			.Create
			(
				Script_Transform_Ref,
				
				Message_Form_Type_Reference,

				Internal_Bar_Type_Reference,

				Message_Reference,

				Title_Reference
			);

			Creator Blocker_Object_Creator_Reference = 

			new Creator ();

			// The blocker goes under the same object, with the form passed to it and an opaque
			// black color.
			Blocker_Object_Creator_Reference

			.Create
			(
				Script_Transform_Ref,

				Message_Form_Reference,

				new Color(0,0,0,1),

				false
			);

			Manager Advertisements_Manager_Reference =
			
				Script_Transform_Ref

				.GetComponent <Manager> ();

			// GetComponent returns null when no Manager is attached, so removal happens only if
			// one exists.
			if (Advertisements_Manager_Reference != null)
			{
				DestroyImmediate

				(
					Advertisements_Manager_Reference
				);
			}

			Exception_Statement_Creator 
				
				Exception_Statement_Creator_Reference
			= 

			new Exception_Statement_Creator ();

			Exception_Statement_Creator_Reference

			.Create 
			
			(
				Log_Message_Reference, Stack_Trace_Report_Reference
			);
		}
	}
}
