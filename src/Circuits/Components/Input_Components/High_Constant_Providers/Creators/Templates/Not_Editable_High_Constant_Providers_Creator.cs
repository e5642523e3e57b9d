/*
 * Rebuilds every stored High Constant Provider of a circuit as a non-editable scene object, all in
 * one batch. Create reads the stored count and instantiates that many copies of the inherited
 * resource under the circuit's first child. It gives each copy the main script and collects them
 * in one array. That array then goes through a fixed chain of batch steps: names and tags,
 * positions and Z rotations (these take the connection), then text holders, leads, images, two box
 * colliders and rigidbodies, which take only the array.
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
using Scripts_Main_Scripts = Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using System;

namespace Assets.GameObjects.Circuits.Components.Input_Components.High_Constant_Providers.Creators.Templates
{
	/// <summary>
	/// Resource_Path_Reference and Instantiate are not declared here and come through
	/// Creators_Base; that path decides which prefab every copy is made from.
	/// </summary>
	class Not_Editable_High_Constant_Providers_Creator : Creators_Base
	{
		internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
		{
			Counts_Templates.Record_Getter Record_Getter = new Counts_Templates.Record_Getter();
			// The same key string is passed to the name reinitializer below, so keep the two
			// identical. Convert.ToInt32 turns the returned value into an int, and a value it
			// cannot convert throws before anything is instantiated.
			int High_Constant_Providers_Number = Convert.ToInt32(Record_Getter.Get("High Constant Provider", Connection_Reference));

			// With a count of zero nothing is created and GetChild is never reached, so a circuit
			// transform without children causes no error in that case. A negative count would get
			// past this check and make the array allocation throw OverflowException.
			if (High_Constant_Providers_Number == 0)
			{
				return;
			}

			// The circuit's first child becomes the parent of every new instance; GetChild(0)
			// throws if the circuit has no child.
			Transform Components_Holder_Transform = Circuit_Transform_Ref.GetChild(0);

			// There is one slot per stored provider. For example, a count of 3 gives slots 0 to 2,
			// filled in loop order, and the whole array goes to every batch step below.
			GameObject[] Edited_GameObjects_Array = new GameObject[High_Constant_Providers_Number];

			for (int i = 0; i < High_Constant_Providers_Number; i++)
			{
				// Resources.Load runs again on each pass with the same path. If it returns null,
				// Instantiate throws. If the asset is not a GameObject, the as cast yields null
				// and AddComponent on the next line fails.
				GameObject Pulled_Input = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform) as GameObject;

				// The main script is attached before names, positions and rotations are restored.
				// If the instance is active, Unity runs its Awake and OnEnable right away, so
				// those cannot rely on the restored values.
				Pulled_Input.AddComponent<Scripts_Main_Scripts.High_Constant_Provider_Main_Script>();

				Edited_GameObjects_Array[i] = Pulled_Input;
			}

			//--------------------

			Names_and_Tags_Templates.Reinitializer Name_Reinitializer = new Names_and_Tags_Templates.Reinitializer();

			// The connection-using steps run first. Everything after the rotation step works only
			// on the array and, for positions, the holder.
			Name_Reinitializer.Reinitialize(Edited_GameObjects_Array, "High Constant Provider", Connection_Reference);

			//--------------------

			Positions_Templates.Reinitializer Position_Reinitializer = new Positions_Templates.Reinitializer();

			// Besides the array and the connection, positions also receive the components holder
			// that every instance is parented to.
			Position_Reinitializer.Reinitialize(Edited_GameObjects_Array, Components_Holder_Transform, Connection_Reference);

			//--------------------

			Rotations_Z_Templates.Reinitializer Rotation_Z_Reinitializer = new Rotations_Z_Templates.Reinitializer();

			Rotation_Z_Reinitializer.Reinitialize(Edited_GameObjects_Array, Connection_Reference);

			//--------------------

			Text_Holders_Templates.Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Templates.Text_Holders_Creator();

			Text_Holders_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Leads_without_Twin_Templates.Not_Editable_Leads_Creator Leads_Creator = new Leads_without_Twin_Templates.Not_Editable_Leads_Creator();

			Leads_Creator.Create(Edited_GameObjects_Array);

			//--------------------

			Constant_Images_Templates.Images_Initializer Image_Initializer = new Constant_Images_Templates.Images_Initializer();

			Image_Initializer.Initialize(Edited_GameObjects_Array);

			//--------------------

			Box_Colliders_Templates.Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Templates.Box_Colliders_Creator();

			// Each instance gets two colliders with the same offset. The second is 0.2 larger in
			// each dimension (300.2 by 200.2 against 300 by 200) and differs from the first in the
			// final flag.
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300f, 200f), new Vector2(50.77493f, 0f), true);
			Box_Colliders_Creator.Create(Edited_GameObjects_Array, new Vector2(300.2f, 200.2f), new Vector2(50.77493f, 0f), false);

			//--------------------

			Rigidbodies_Templates.Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Templates.Rigidbodies_Creator();

			// Rigidbodies are added last, after both colliders exist on every instance.
			Rigidbodies_Creator.Create(Edited_GameObjects_Array);
		}
	}
}
