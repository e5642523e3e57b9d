/*
 * Rebuilds all stored editable Switches of a circuit from the database in one batch. Create reads
 * the count under "Switch" and instantiates that many copies under the circuit's first child. It
 * attaches to each the same eight scripts Editable_Switch_Creator adds to one new switch. The
 * array then passes through names and tags, positions and Z rotations via the connection. After
 * those come text holders, editable leads, non-constant images, two colliders, rigidbodies, image
 * modifiers and the drag, click and trigger-exit callers, each in batch form. The connection is
 * not closed here.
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
using Images_Not_Constant_Images_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Box_Colliders_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Rigidbodies_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Scripts_Outdated_Component_Record_Modifier = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Outdated_Component_Record_Modifier;
using Scripts_Main_Scripts = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Scripts_Own_Input_Replacers = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Own_Input_Replacers;
using Scripts_Image_Modifier_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Scripts_Events_Scripts_Drag_Method_Caller_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Scripts_Events_Scripts_Click_Method_Caller_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Click_Method_Caller_Templates;
using Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;

namespace Assets.GameObjects.Circuits.Components.Input_Components.Switches.Creators.Templates
{
	/// <summary>
	/// Batch counterpart of Editable_Switch_Creator. It reads the records that class writes instead
	/// of creating new ones.
	/// </summary>
	class Editable_Switches_Recreator : Creators_Base
	{
		/// <summary>
		/// The caller must pass an open connection and, unless the stored count is zero, a circuit
		/// transform whose first child exists.
		/// </summary>
		internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
		{
			Counts_Templates.Record_Getter Record_Getter = new Counts_Templates.Record_Getter();
			// This reads the value Editable_Switch_Creator increments under the same "Switch" key.
			// Convert.ToInt32 throws on a value it cannot convert, before any switch is created.
			int Switches_Number = System.Convert.ToInt32(Record_Getter.Get("Switch", Connection_Reference));

			// A count of zero returns before GetChild and Instantiate. A negative count passes
			// this check and makes the array allocation throw OverflowException.
			if (Switches_Number == 0)
			{
				return;
			}

			// The circuit's first child becomes the parent of every rebuilt switch; GetChild(0)
			// throws if there is none.
			Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

			// The array length equals the stored count. For example, 5 gives slots 0 to 4, and the
			// same array reaches every step below.
			GameObject[] Edited_GameObjects_Array = new GameObject[Switches_Number];

			for (int i = 0; i < Switches_Number; i++)
			{
				// A null from Resources.Load makes Instantiate throw. A non-GameObject asset
				// yields null from the as cast, and the AddComponent calls below then fail.
				GameObject Pulled_Input = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;

				Edited_GameObjects_Array[i] = Pulled_Input;

				// These scripts are attached before any record is restored. If a switch is active,
				// their Awake and OnEnable run now, before its name, position and rotation are
				// restored.
				Pulled_Input.AddComponent<Scripts_Selected_Component_Setters.Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
				Pulled_Input.AddComponent<Scripts_Selected_Component_Setters.Selected_Component_Finalizer>();

				Pulled_Input.AddComponent<Circuit_Scripts.Position_X_and_Y_Value_Modifier>();
				Pulled_Input.AddComponent<Circuit_Scripts.Position_X_and_Y_Markers_Modifier>();

				Pulled_Input.AddComponent<Scripts_Marker_Holders.Rotation_Z_Marker_Holder>();

				// As in the single creator, the main script and own-input replacer are what set a
				// switch apart from the Low Constant Provider recreator's script list.
				Pulled_Input.AddComponent<Scripts_Main_Scripts.Switch_Main_Script>();

				Pulled_Input.AddComponent<Scripts_Own_Input_Replacers.Switch_Own_Input_Replacer>();

				Pulled_Input.AddComponent<Scripts_Outdated_Component_Record_Modifier>();
			}

			//--------------------

			Names_and_Tags_Templates.Reinitializer Name_Reinitializer = new Names_and_Tags_Templates.Reinitializer();

			// The connection-using restores run first, each on the whole array, instead of the
			// single creator's Initialize and Record_Creator calls.
			Name_Reinitializer.Reinitialize(Edited_GameObjects_Array, "Switch", Connection_Reference);

			//--------------------

			Positions_Templates.Reinitializer Position_Reinitializer = new Positions_Templates.Reinitializer();

			// Positions also receive the components holder that every switch is parented to.
			Position_Reinitializer.Reinitialize(Edited_GameObjects_Array, Components_Holder_Transform, Connection_Reference);

			//--------------------

			Rotations_Z_Templates.Reinitializer Rotation_Z_Reinitializer = new Rotations_Z_Templates.Reinitializer();

			Rotation_Z_Reinitializer.Reinitialize(Edited_GameObjects_Array, Connection_Reference);

			//--------------------

			Text_Holders_Templates.Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Templates.Text_Holders_Creator();

			Text_Holders_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Leads_without_Twin_Templates.Editable_Leads_Creator Leads_Creator = new Leads_without_Twin_Templates.Editable_Leads_Creator();

			// These are editable leads, matching the single lead the switch creator builds for one
			// object.
			Leads_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Images_Not_Constant_Images_Templates.Images_Initializer Image_Initializer = new Images_Not_Constant_Images_Templates.Images_Initializer();

			// Batch form of the Not_Constant image initializer. The image modifiers below are
			// added after it has run on the array.
			Image_Initializer.Initialize(Edited_GameObjects_Array);

			//--------------------

			Box_Colliders_Templates.Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Templates.Box_Colliders_Creator();

			// Same collider pair as the single switch creator: 300 by 250 and 300.2 by 250.2, with
			// a shared offset of (45.24149, 1.525879) and a different final flag.
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300f, 250f), new Vector2(45.24149f, 1.525879f), true);
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300.2f, 250.2f), new Vector2(45.24149f, 1.525879f), false);

			//--------------------

			Rigidbodies_Templates.Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Templates.Rigidbodies_Creator();

			// Rigidbodies are added only after both colliders exist on every switch.
			Rigidbodies_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Image_Modifier_Templates.Image_Modifiers_Creator Image_Modifiers_Creator = new Scripts_Image_Modifier_Templates.Image_Modifiers_Creator();

			// Image modifiers come after images and rigidbodies, in the same position as in the
			// single creator.
			Image_Modifiers_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Callers_Creator();

			// The event callers come last: drag, then the editable-switch click caller, then
			// trigger-exit, matching the single creator's order.
			Drag_Method_Callers_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Events_Scripts_Click_Method_Caller_Templates.Editable_Switches_Click_Method_Callers_Creator Editable_Switches_Click_Method_Callers_Creator = new Scripts_Events_Scripts_Click_Method_Caller_Templates.Editable_Switches_Click_Method_Callers_Creator();

			Editable_Switches_Click_Method_Callers_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Callers_Creator();

			// This is the final step. No Close_Database call is made, so the connection is left as
			// it was given.
			On_Trigger_Exit_Method_Callers_Creator.Create(Edited_GameObjects_Array);
		}
	}
}
