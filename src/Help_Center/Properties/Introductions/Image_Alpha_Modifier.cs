/*
 * Fades in the Image on the same object by raising its alpha on every physics step. It removes
 * itself once the alpha reaches 0.98.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Help_Center.Properties.Introductions
{
    //MMO_I_A_M //Main_More_Options_I_A_M_//Grand_Holder_Image_Alpha_Modifier

    internal class Image_Alpha_Modifier : MonoBehaviour
    {
        Image Image_Reference;


        void Awake()
        {
            Image_Reference = GetComponent<Image>();
        }


        void FixedUpdate()
        {
            //Get Color
            Color New_Color = Image_Reference.color;


            //Compare if max alpha achieved
            float Max_Alpha = 0.98f;

            if (New_Color.a >= Max_Alpha)
            {
                Object.Destroy(this);

                return;
            }


            //Continue Incrementing Alpha
            float Alpha_Increment_Amount = 0.05f;

                // From alpha 0, nineteen steps give 0.95 and the twentieth gives about 1.0. The
                // next call sees at least 0.98 and destroys the component.
                New_Color.a += Alpha_Increment_Amount;

            Image_Reference.color = New_Color;
        }
    }
}
