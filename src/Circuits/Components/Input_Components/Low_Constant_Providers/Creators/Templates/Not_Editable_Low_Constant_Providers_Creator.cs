/*
 * Rebuilds every stored Low Constant Provider of a circuit as a non-editable object, all in one
 * batch. Create reads the count under "Low Constant Provider" and instantiates that many plain
 * copies of the inherited resource under the circuit's first child, attaching no scripts. The
 * array then goes through names and tags, positions and Z rotations via the connection, followed
 * by text holders, non-editable leads, constant images, two colliders and rigidbodies. It reads
 * the same count as Editable_Low_Constant_Providers_Recreator but adds none of its selection,
 * position, marker, record-modifier or event scripts.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;
using Positions_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Names_and_Tags_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Rotations_Z_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Counts_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Text_Holders_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Leads_without_Twin_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
using Constant_Images_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Box_Colliders_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Rigidbodies_Templates = Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using System;

namespace Assets.GameObjects.Circuits.Components.Input_Components.Low_Constant_Providers.Creators.Templates
{
	/// <summary>
	/// The prefab comes from the Resource_Path_Reference reached through Creators_Base.
	/// </summary>
	class Not_Editable_Low_Constant_Providers_Creator : Creators_Base
	{
		internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
		{
			Counts_Templates.Record_Getter Record_Getter = new Counts_Templates.Record_Getter();
			// Convert.ToInt32 throws on a value it cannot convert, before anything is
			// instantiated.
			int Low_Constant_Providers_Number = Convert.ToInt32(Record_Getter.Get("Low Constant Provider", Connection_Reference));

			// A count of zero returns before GetChild is reached. A negative count would instead
			// make the array allocation throw OverflowException.
			if (Low_Constant_Providers_Number == 0)
			{
				return;
			}

			//--------------------

			Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

			// One slot per stored provider, filled in loop order. For example, a count of 2 gives
			// slots 0 and 1.
			GameObject[] Edited_GameObjects_Array = new GameObject[Low_Constant_Providers_Number];

			for (int i = 0; i < Low_Constant_Providers_Number; i++)
			{
				// The result of the as cast is stored directly. A non-GameObject asset leaves a
				// null slot that is handed on to every batch step, and a null from Resources.Load
				// makes Instantiate throw.
				Edited_GameObjects_Array[i] = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;
			}

			//--------------------

			Names_and_Tags_Templates.Reinitializer Name_Reinitializer = new Names_and_Tags_Templates.Reinitializer();

			// The three connection-using restores run before the steps that take only the array.
			Name_Reinitializer.Reinitialize(Edited_GameObjects_Array, "Low Constant Provider", Connection_Reference);

			//--------------------

			Positions_Templates.Reinitializer Position_Reinitializer = new Positions_Templates.Reinitializer();

			Position_Reinitializer.Reinitialize(Edited_GameObjects_Array, Components_Holder_Transform, Connection_Reference);

			//--------------------

			Rotations_Z_Templates.Reinitializer Rotation_Z_Reinitializer = new Rotations_Z_Templates.Reinitializer();

			Rotation_Z_Reinitializer.Reinitialize(Edited_GameObjects_Array, Connection_Reference);

			//--------------------

			Text_Holders_Templates.Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Templates.Text_Holders_Creator();

			Text_Holders_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Leads_without_Twin_Templates.Not_Editable_Leads_Creator Leads_Creator = new Leads_without_Twin_Templates.Not_Editable_Leads_Creator();

			// These are non-editable leads, whereas the editable recreator builds editable ones
			// over the same stored count.
			Leads_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Constant_Images_Templates.Images_Initializer Image_Initializer = new Constant_Images_Templates.Images_Initializer();

			Image_Initializer.Initialize(Edited_GameObjects_Array);

			//--------------------

			Box_Colliders_Templates.Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Templates.Box_Colliders_Creator();

			// Each instance gets two colliders with a shared offset. The second is 0.2 larger in
			// each dimension (300.2 by 200.2) and differs in the final flag.
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300f, 200f), new Vector2(50.77493f, 0f), true);
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300.2f, 200.2f), new Vector2(50.77493f, 0f), false);

			//--------------------

			Rigidbodies_Templates.Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Templates.Rigidbodies_Creator();

			// Rigidbodies are the last step. No drag, double-click or trigger-exit callers are
			// added to these objects.
			Rigidbodies_Creator.Create(Edited_GameObjects_Array);
		}
	}
}
