/*
 * Creates one new editable Low Constant Provider and writes its records to the database. Create
 * instantiates the inherited resource under the given holder. Using the connection, it initializes
 * the name and tag, sets the position from the model transform, creates a Z rotation record and
 * raises the stored count, then calls Close_Database. The remaining steps touch only the new
 * object: text holder, lead, selection, position, marker and record-modifier scripts, image, two
 * colliders, a rigidbody and drag, double-click and trigger-exit callers. Any step that needs the
 * connection has to stay above Close_Database.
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
	/// Single-object counterpart of Editable_Low_Constant_Providers_Recreator. This class writes
	/// the records for one new provider, while the recreator later reads the stored count and
	/// rebuilds that many objects at once.
	/// </summary>
	class Editable_Low_Constant_Provider_Creator : Creators_Base
	{

		/// <summary>
		/// The holder becomes the new object's parent, and the model transform is handed to the
		/// position initializer. The connection must be open on entry, because Close_Database is
		/// called on it before the method returns.
		/// </summary>
		internal void Create(Transform Components_Holder_Transform_Ref, Transform Low_Constant_Provider_Model_Transform_Ref, Connection Connection_Reference)
		{
			// If Resources.Load returns null, Instantiate throws. If the asset is not a
			// GameObject, the as cast yields null and the first step below fails.
			GameObject Low_Constant_Provider = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;

			//--------------------------------

			Names_and_Tags_Templates.Initializer Input_Name_and_Tag = new Names_and_Tags_Templates.Initializer();

			// The key "Low Constant Provider" is also used by the count increment below and by
			// both Low Constant Provider rebuild classes, so a rename must change it everywhere at
			// once.
			Input_Name_and_Tag.Initialize(Low_Constant_Provider, "Low Constant Provider", Connection_Reference);

			//--------------------------------

			Positions_Templates.Initializer Input_Position_Initializer = new Positions_Templates.Initializer();

			Input_Position_Initializer.Initialize(Low_Constant_Provider, Low_Constant_Provider_Model_Transform_Ref, Connection_Reference);

			//--------------------------------

			Rotations_Z_Templates.Record_Creator Input_Rotation_Z_Creator = new Rotations_Z_Templates.Record_Creator();

			// This creates a new Z rotation record. The rebuild classes call Reinitializer on
			// existing records instead.
			Input_Rotation_Z_Creator.Create(Low_Constant_Provider, Connection_Reference);

			//--------------------------------

			Counts_Templates.Record_Value_Incrementor Record_Value_Incrementor = new Counts_Templates.Record_Value_Incrementor();

			// The value under this key is what Editable_Low_Constant_Providers_Recreator and
			// Not_Editable_Low_Constant_Providers_Creator read as the number of objects to
			// instantiate. That is why the increment must use the same key as those readers.
			Record_Value_Incrementor.Increment("Low Constant Provider", Connection_Reference);

			// This is the last use of the connection in the method. Every later step is given only
			// the object or its transform.
			Connection_Reference.Close_Database();

			//--------------------------------

			Text_Holders_Templates.Text_Holder_Creator Text_Holder_Creator = new Text_Holders_Templates.Text_Holder_Creator();

			// The text holder creator is the only step here that takes the transform rather than
			// the GameObject.
			Text_Holder_Creator.Create(Low_Constant_Provider.transform);

			//--------------------------------

			Leads_without_Twin_Templates.Editable_Lead_Creator Lead_Creator = new Leads_without_Twin_Templates.Editable_Lead_Creator();

			Lead_Creator.Create(Low_Constant_Provider);

			//--------------------------------

			Low_Constant_Provider.AddComponent<Scripts_Selected_Component_Setters.Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
			// Editable_Low_Constant_Providers_Recreator attaches these same six scripts to each
			// rebuilt provider, so keep the two lists in step.
			Low_Constant_Provider.AddComponent<Scripts_Selected_Component_Setters.Selected_Component_Finalizer>();

			// If the object is active, Unity runs each added script's Awake and OnEnable
			// immediately. At that point the image, colliders, rigidbody and event callers below
			// do not exist yet.
			Low_Constant_Provider.AddComponent<Circuit_Scripts.Position_X_and_Y_Value_Modifier>();
			Low_Constant_Provider.AddComponent<Circuit_Scripts.Position_X_and_Y_Markers_Modifier>();

			Low_Constant_Provider.AddComponent<Scripts_Marker_Holders.Rotation_Z_Marker_Holder>();

			// This alias points straight at a type rather than a namespace, which is why no
			// further qualifier follows it.
			Low_Constant_Provider.AddComponent<Scripts_Outdated_Component_Record_Modifier>();

			//--------------------------------

			Images_Constant_Images_Templates.Image_Initializer Image_Initializer = new Images_Constant_Images_Templates.Image_Initializer();

			// Providers use the constant-image initializer. Switches use the Not_Constant one
			// together with an image modifier.
			Image_Initializer.Initialize(Low_Constant_Provider);

			//--------------------------------

			Box_Colliders_Templates.Box_Collider_Creator Box_Collider_Creator = new Box_Colliders_Templates.Box_Collider_Creator();

			// This is the same collider pair the Low Constant Provider rebuild classes use: a
			// shared offset, with the second box 0.2 larger in each dimension (300.2 by 200.2) and
			// a different final flag.
			Box_Collider_Creator.Create(Low_Constant_Provider, new Vector2(300f, 200f), new Vector2(50.77493f, 0f), true);
			Box_Collider_Creator.Create(Low_Constant_Provider, new Vector2(300.2f, 200.2f), new Vector2(50.77493f, 0f), false);

			//--------------------------------

			Rigidbodies_Templates.Rigidbody_Creator Rigidbody_Creator = new Rigidbodies_Templates.Rigidbody_Creator();

			// The rigidbody is added after both colliders are on the object.
			Rigidbody_Creator.Create(Low_Constant_Provider);

			//--------------------------------

			Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Caller_Creator Drag_Method_Caller_Creator = new Scripts_Events_Scripts_Drag_Method_Caller_Templates.Drag_Method_Caller_Creator();

			// The event callers come last. This provider gets drag, double-click and trigger-exit
			// callers, whereas the editable switch gets a click caller in place of double-click.
			Drag_Method_Caller_Creator.Create(Low_Constant_Provider);

			//--------------------------------

			Scripts_Events_Scripts_Double_Click_Method_Caller_Templates.Double_Click_Method_Caller_Creator Double_Click_Method_Caller_Creator = new Scripts_Events_Scripts_Double_Click_Method_Caller_Templates.Double_Click_Method_Caller_Creator();

			Double_Click_Method_Caller_Creator.Create(Low_Constant_Provider);

			//--------------------------------

			Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Caller_Creator On_Trigger_Exit_Method_Caller_Creator = new Scripts_Events_Scripts_On_Trigger_Exit_Method_Caller_Templates.On_Trigger_Exit_Method_Caller_Creator();

			// The trigger-exit caller is the final step, so the object is complete only once this
			// returns.
			On_Trigger_Exit_Method_Caller_Creator.Create(Low_Constant_Provider);
		}
	}
}
