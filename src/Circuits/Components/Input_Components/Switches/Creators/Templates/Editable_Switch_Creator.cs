/*
 * Creates one new editable Switch and writes its records to the database. Create instantiates the
 * inherited resource under the given holder. Through the connection it initializes the name and
 * tag, sets the position from the model transform, creates a Z rotation record and raises the
 * count under "Switch", then calls Close_Database. Afterward it adds a text holder, a lead and
 * eight scripts, including the switch main script and own-input replacer. It finishes with a
 * non-constant image, two colliders, a rigidbody, an image modifier and drag, click and
 * trigger-exit callers. Every connection-using step must stay above Close_Database.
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
	/// Single-object counterpart of Editable_Switches_Recreator, which later reads the count this
	/// class increments and rebuilds that many switches.
	/// </summary>
	class Editable_Switch_Creator : Creators_Base
	{
		
		/// <summary>
		/// The holder becomes the switch's parent, and the model transform goes to the position
		/// initializer. The connection must be open on entry, because Close_Database is called on
		/// it here.
		/// </summary>
		internal void Create(Transform Components_Holder_Transform_Ref, Transform Switch_Model_Transform_Ref, Connection Connection_Reference)
		{
			// A null from Resources.Load makes Instantiate throw. A non-GameObject asset yields
			// null from the as cast, and the first step below then fails.
			GameObject Switch = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

			//--------------------

			Names_and_Tags_Templates.Initializer Input_Name_and_Tag = new Names_and_Tags_Templates.Initializer();

			// The key "Switch" is also used by the increment below and by
			// Editable_Switches_Recreator, so change all of them together.
			Input_Name_and_Tag.Initialize(Switch, "Switch", Connection_Reference);

			//--------------------

			Positions_Templates.Initializer Input_Position_Initializer = new Positions_Templates.Initializer();

			Input_Position_Initializer.Initialize(Switch, Switch_Model_Transform_Ref, Connection_Reference);

			//--------------------

			Rotations_Z_Templates.Record_Creator Input_Rotation_Z_Creator = new Rotations_Z_Templates.Record_Creator();

			// This creates a new Z rotation record for the switch; the recreator restores existing
			// ones with Reinitializer instead.
			Input_Rotation_Z_Creator.Create(Switch, Connection_Reference);

			//--------------------

			Counts_Templates.Record_Value_Incrementor Record_Value_Incrementor = new Counts_Templates.Record_Value_Incrementor();

			// Editable_Switches_Recreator reads the value under this same key as the number of
			// switches to instantiate.
			Record_Value_Incrementor.Increment("Switch", Connection_Reference);

			// This is the last use of the connection. The steps below take only the switch or its
			// transform.
			Connection_Reference.Close_Database();

			//--------------------

			Text_Holders_Templates.Text_Holder_Creator Text_Holder_Creator = new Text_Holders_Templates.Text_Holder_Creator();

			// Only this step takes the transform instead of the GameObject.
			Text_Holder_Creator.Create(Switch.transform);

			//--------------------

			Leads_without_Twin_Templates.Editable_Lead_Creator Lead_Creator = new Leads_without_Twin_Templates.Editable_Lead_Creator();

			Lead_Creator.Create(Switch);

			//--------------------

			Switch.AddComponent<Scripts_Selected_Component_Setters.Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
			// These selection scripts are shared with the Low Constant Provider creators.
			// Editable_Switches_Recreator adds the same eight scripts to each rebuilt switch, so
			// keep both lists in step.
			Switch.AddComponent<Scripts_Selected_Component_Setters.Selected_Component_Finalizer>();

			// If the switch is active, Unity runs each added script's Awake and OnEnable right
			// away. At that point the image, colliders, rigidbody, image modifier and event
			// callers below do not exist yet.
			Switch.AddComponent<Circuit_Scripts.Position_X_and_Y_Value_Modifier>();
			Switch.AddComponent<Circuit_Scripts.Position_X_and_Y_Markers_Modifier>();

			Switch.AddComponent<Scripts_Marker_Holders.Rotation_Z_Marker_Holder>();

			// The main script and the own-input replacer are the two scripts a switch gets beyond
			// the six shared with the editable Low Constant Provider.
			Switch.AddComponent<Scripts_Main_Scripts.Switch_Main_Script>();

			Switch.AddComponent<Scripts_Own_Input_Replacers.Switch_Own_Input_Replacer>();

			Switch.AddComponent<Scripts_Outdated_Component_Record_Modifier>();

			//--------------------

			Images_Not_Constant_Images_Templates.Image_Initializer Image_Initializer = new Images_Not_Constant_Images_Templates.Image_Initializer();

			// Switches use the Not_Constant image initializer. The image modifier is added further
			// down, after the rigidbody.
			Image_Initializer.Initialize(Switch);

			//--------------------

			Box_Colliders_Templates.Box_Collider_Creator Box_Collider_Creator = new Box_Colliders_Templates.Box_Collider_Creator();

			// The switch's collider pair is 300 by 250 with offset (45.24149, 1.525879). The
			// second box is 0.2 larger in each dimension (300.2 by 250.2) and differs in the final
			// flag.
			Box_Collider_Creator.Create(Switch, new Vector2(300f, 250f), new Vector2(45.24149f, 1.525879f), true);
			Box_Collider_Creator.Create(Switch, new Vector2(300.2f, 250.2f), new Vector2(45.24149f, 1.525879f), false);

			//--------------------

			Rigidbodies_Templates.Rigidbody_Creator Rigidbody_Creator = new Rigidbodies_Templates.Rigidbody_Creator();

			// The rigidbody is added after both colliders.
			Rigidbody_Creator.Create(Switch);

			//--------------------

			Scripts_Image_Modifier_Templates.Image_Modifier_Creator Image_Modifier_Creator = new Scripts_Image_Modifier_Templates.Image_Modifier_Creator();

			// The image modifier is added only after the image initializer has run on the switch.
			Image_Modifier_Creator.Create(Switch);

			//--------------------

			Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Caller_Creator Drag_Method_Caller_Creator = new Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Caller_Creator();

			// The drag caller is the same one the editable Low Constant Provider gets.
			Drag_Method_Caller_Creator.Create(Switch);

			//--------------------

			Scripts_Events_Scripts_Click_Method_Caller_Templates.Editable_Switch_Click_Method_Caller_Creator Editable_Switch_Click_Method_Caller_Creator = new Scripts_Events_Scripts_Click_Method_Caller_Templates.Editable_Switch_Click_Method_Caller_Creator();

			// Switches get an editable-switch click caller, where the Low Constant Provider gets a
			// double-click caller.
			Editable_Switch_Click_Method_Caller_Creator.Create(Switch);

			//--------------------

			Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Caller_Creator = new Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Caller_Creator();

			// The trigger-exit caller is the final step, so the switch is complete once it
			// returns.
			On_Trigger_Exit_Method_Caller_Creator.Create(Switch);
		}
	}
}
