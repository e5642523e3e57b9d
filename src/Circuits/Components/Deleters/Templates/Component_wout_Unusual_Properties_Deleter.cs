/*
 * Deletes a component that has no unusual properties, releasing its images and removing its
 * records before destroying it. The image finalizer is chosen by whether an Image_Modifier is
 * attached. Lead images are finalized without the connection. The position, rotation and name
 * records are then removed through the connection. The count for the component's kind is
 * decremented with the tag as key, and the GameObject is destroyed at the end.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using UnityEngine; 
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
namespace Assets.GameObjects.Circuits.Components.Deleters.Templates
{
    class Component_wout_Unusual_Properties_Deleter
    {
        public void Delete(GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, Connection Connection_Reference)
        {
            Image_Modifier Image_Modifier = Slctd_Cmpnnt_wout_Unsual_Prprts_Ref.GetComponent<Image_Modifier>();
            // Without an Image_Modifier the single-sprite finalizer runs; otherwise the
            // multi-sprite one does, never both.
            if (Image_Modifier == null)
            {
                Sprite_Finalizer Component_Image_Sprite_Finalizer = new Sprite_Finalizer();
                Component_Image_Sprite_Finalizer.Try_to_Finalize(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, Connection_Reference);
            }
            else
            {
                Image_Sprites_Finalizer Component_Image_Sprites_Finalizer = new Image_Sprites_Finalizer();
                Component_Image_Sprites_Finalizer.Try_to_Finalize(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, Connection_Reference);
            }
            Leads_Images_Sprite_Finalizer Leads_Image_Sprites_Finalizer = new Leads_Images_Sprite_Finalizer();
            // Only the object is passed, because lead image cleanup does not touch the database.
            Leads_Image_Sprites_Finalizer.Try_to_Finalize(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref);
            Usual_Properties.Positions.Templates.Record_Deleter Position_Record_Deleter = new Usual_Properties.Positions.Templates.Record_Deleter();
            Position_Record_Deleter.Delete(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Record_Deleter Rotation_Record_Deleter = new Usual_Properties.Rotations_Z.Templates.Record_Deleter();
            Rotation_Record_Deleter.Delete(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, Connection_Reference);
            Finalizer Name_Finalizer = new Finalizer();
            Name_Finalizer.Finalize(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref, Connection_Reference);
            Record_Value_Decrementor Record_Value_Decrementor = new Record_Value_Decrementor();
            // The object's tag is used as the count key, so a tag that differs from the stored key
            // leaves the right count unchanged.
            Record_Value_Decrementor.Decrement(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref.tag, Connection_Reference);
            // Destroyed last so that every record step above still reads a live object; Unity
            // removes it at the end of the frame.
            Object.Destroy(Slctd_Cmpnnt_wout_Unsual_Prprts_Ref);
        }
    }
}
