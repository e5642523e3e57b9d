/*
 * Removes one clock from the scene and its records from the database. Image cleanup branches on
 * whether the object has an Image_Modifier. Then lead images are finalized, and the clock's count
 * record, position record, rotation record and name are removed through the connection. The stored
 * count for the clock's kind is decremented with the object's tag as key. The GameObject is
 * destroyed last, and the connection is not closed here.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;

namespace Assets.GameObjects.Circuits.Components.Deleters.Templates
{
    class Clock_Deleter
    {
        public void Delete(GameObject Selected_Clock_Reference, Connection Connection_Reference)
        {
            Image_Modifier Image_Modifier = Selected_Clock_Reference.GetComponent<Image_Modifier>();
            // No Image_Modifier selects Sprite_Finalizer, and having one selects
            // Image_Sprites_Finalizer, so each clock goes through exactly one of the two.
            if (Image_Modifier == null)
            {
                Sprite_Finalizer Clock_Image_Sprite_Finalizer = new Sprite_Finalizer();
                Clock_Image_Sprite_Finalizer.Try_to_Finalize(Selected_Clock_Reference, Connection_Reference);
            }
            else
            {
                Image_Sprites_Finalizer Clock_Image_Sprites_Finalizer = new Image_Sprites_Finalizer();
                Clock_Image_Sprites_Finalizer.Try_to_Finalize(Selected_Clock_Reference, Connection_Reference);
            }
            Leads_Images_Sprite_Finalizer Leads_Image_Sprites_Finalizer = new Leads_Images_Sprite_Finalizer();
            // Lead images need no database access, so only the object is passed.
            Leads_Image_Sprites_Finalizer.Try_to_Finalize(Selected_Clock_Reference);
            Count_Record_Deleter Oscillations_Count_Record_Deleter = new Count_Record_Deleter();
            // This count record step is what sets a clock apart from the generic deleter, which
            // otherwise runs the same sequence.
            Oscillations_Count_Record_Deleter.Delete(Selected_Clock_Reference, Connection_Reference);
            Usual_Properties.Positions.Templates.Record_Deleter Position_Record_Deleter = new Usual_Properties.Positions.Templates.Record_Deleter();
            Position_Record_Deleter.Delete(Selected_Clock_Reference, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Record_Deleter Rotation_Record_Deleter = new Usual_Properties.Rotations_Z.Templates.Record_Deleter();
            Rotation_Record_Deleter.Delete(Selected_Clock_Reference, Connection_Reference);
            Finalizer Name_Finalizer = new Finalizer();
            Name_Finalizer.Finalize(Selected_Clock_Reference, Connection_Reference);
            Record_Value_Decrementor Record_Value_Decrementor = new Record_Value_Decrementor();
            // The tag is the count key, so it has to match the key the count was stored under.
            Record_Value_Decrementor.Decrement(Selected_Clock_Reference.tag, Connection_Reference);
            // Object.Destroy removes the object only at the end of the frame. Keeping it last
            // means every step above works on a live object.
            Object.Destroy(Selected_Clock_Reference);
        }
    }
}
