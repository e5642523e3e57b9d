/*
 * Rebuilds all stored editable Low Constant Providers of a circuit from the database in one batch.
 * Create reads the count under "Low Constant Provider" and instantiates that many copies under the
 * circuit's first child. It attaches to each the same six scripts
 * Editable_Low_Constant_Provider_Creator adds to a single new object. The array then passes
 * through batch steps that restore names and tags, positions and Z rotations through the
 * connection. After those come text holders, editable leads, constant images, two colliders,
 * rigidbodies and the drag, double-click and trigger-exit callers. No Close_Database call is made
 * here.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;
using Names_and_Tags_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Positions_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Rotations_Z_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Counts_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Text_Holders_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Leads_without_Twin_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
using Scripts_Selected_Component_Setters = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Circuit_Scripts = Assets.GameObjects.Circuits.Scripts;
using Scripts_Marker_Holders = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Images_Constant_Images_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Box_Colliders_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Rigidbodies_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Scripts_Outdated_Component_Record_Modifier = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Outdated_Component_Record_Modifier;
using Scripts_Events_Scripts_Drag_Method_Caller_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Scripts_Events_Scripts_Double_Click_Method_Caller_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;

namespace Assets.GameObjects.Circuits.Components.Input_Components.Low_Constant_Providers.Creators.Templates
{
	/// <summary>
	/// Batch counterpart of Editable_Low_Constant_Provider_Creator. It reads the records that class
	/// writes instead of creating new ones.
	/// </summary>
	class Editable_Low_Constant_Providers_Recreator : Creators_Base
	{
		/// <summary>
		/// The caller must pass an open connection and, unless the stored count is zero, a circuit
		/// transform whose first child exists.
		/// </summary>
		internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
		{
			Counts_Templates.Record_Getter Record_Getter = new Counts_Templates.Record_Getter();
			// This reads the value Editable_Low_Constant_Provider_Creator increments under the
			// same key. A value Convert.ToInt32 cannot turn into an int throws here, before
			// anything is created.
			int Low_Constant_Providers_Number = System.Convert.ToInt32(Record_Getter.Get("Low Constant Provider", Connection_Reference));

			// A count of zero returns before GetChild and Instantiate run. A negative count passes
			// this check and makes the array allocation throw OverflowException.
			if (Low_Constant_Providers_Number == 0)
			{
				return;
			}

			// Every rebuilt provider is parented to the circuit's first child; GetChild(0) throws
			// if the circuit has none.
			Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

			// The array length equals the stored count. For example, 4 gives slots 0 to 3, each
			// filled once in the loop, and the same array reaches every step below.
			GameObject[] Edited_GameObjects_Array = new GameObject[Low_Constant_Providers_Number];

			for (int i = 0; i < Low_Constant_Providers_Number; i++)
			{
				// A null result from Resources.Load makes Instantiate throw. A non-GameObject
				// asset yields null from the as cast, and the AddComponent calls below then fail.
				GameObject Pulled_Input = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;

				Edited_GameObjects_Array[i] = Pulled_Input;

				// These scripts are attached before any record is restored. If an instance is
				// active, their Awake and OnEnable run now, before names, positions and rotations
				// are restored from the connection.
				Pulled_Input.AddComponent<Scripts_Selected_Component_Setters.Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
				Pulled_Input.AddComponent<Scripts_Selected_Component_Setters.Selected_Component_Finalizer>();

				Pulled_Input.AddComponent<Circuit_Scripts.Position_X_and_Y_Value_Modifier>();
				Pulled_Input.AddComponent<Circuit_Scripts.Position_X_and_Y_Markers_Modifier>();

				Pulled_Input.AddComponent<Scripts_Marker_Holders.Rotation_Z_Marker_Holder>();

				Pulled_Input.AddComponent<Scripts_Outdated_Component_Record_Modifier>();
			}

			//--------------------

			Names_and_Tags_Templates.Reinitializer Name_Reinitializer = new Names_and_Tags_Templates.Reinitializer();

			// The connection-using steps run first, each on the whole array. This is where the
			// recreator differs from the single creator's Initialize and Record_Creator calls.
			Name_Reinitializer.Reinitialize(Edited_GameObjects_Array, "Low Constant Provider", Connection_Reference);

			//--------------------

			Positions_Templates.Reinitializer Position_Reinitializer = new Positions_Templates.Reinitializer();

			// Positions also receive the components holder, which is the parent of every instance
			// in the array.
			Position_Reinitializer.Reinitialize(Edited_GameObjects_Array, Components_Holder_Transform, Connection_Reference);

			//--------------------

			Rotations_Z_Templates.Reinitializer Rotation_Z_Reinitializer = new Rotations_Z_Templates.Reinitializer();

			Rotation_Z_Reinitializer.Reinitialize(Edited_GameObjects_Array, Connection_Reference);

			//--------------------

			Text_Holders_Templates.Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Templates.Text_Holders_Creator();

			Text_Holders_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Leads_without_Twin_Templates.Editable_Leads_Creator Leads_Creator = new Leads_without_Twin_Templates.Editable_Leads_Creator();

			// These are editable leads, unlike Not_Editable_Low_Constant_Providers_Creator, which
			// reads the same count but builds non-editable ones.
			Leads_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Images_Constant_Images_Templates.Images_Initializer Image_Initializer = new Images_Constant_Images_Templates.Images_Initializer();

			Image_Initializer.Initialize(Edited_GameObjects_Array);

			//--------------------

			Box_Colliders_Templates.Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Templates.Box_Colliders_Creator();

			// Same collider pair as the single creator: a shared offset, with the second box 0.2
			// larger in each dimension and a different final flag.
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300f, 200f), new Vector2(50.77493f, 0f), true);
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300.2f, 200.2f), new Vector2(50.77493f, 0f), false);

			//--------------------

			Rigidbodies_Templates.Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Templates.Rigidbodies_Creator();

			// Rigidbodies are added only after both colliders exist on every instance.
			Rigidbodies_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Callers_Creator();

			// The event callers come last, in batch form. They match the drag, double-click and
			// trigger-exit callers the single creator adds to one object.
			Drag_Method_Callers_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Events_Scripts_Double_Click_Method_Caller_Templates.Double_Click_Method_Callers_Creator Double_Click_Method_Callers_Creator = new Scripts_Events_Scripts_Double_Click_Method_Caller_Templates.Double_Click_Method_Callers_Creator();

			Double_Click_Method_Callers_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Callers_Creator();

			// This is the final step. The connection is not closed here, so it is left as it was
			// given.
			On_Trigger_Exit_Method_Callers_Creator.Create(Edited_GameObjects_Array);
		}
	}
}
