using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates
{

    /// <summary>
    /// This script intializes the image of a component model.
    /// </summary>
    internal class Image_Initializer
    {

        /// <summary>
        /// This method initializes the image of a component model.
        /// </summary>
        /// <param name="Model_Reference">Parameter holds a reference to
        /// the component model game object.</param>
        internal void Initialize(GameObject Model_Reference)
        {
            Image Model_Image = Model_Reference.GetComponent<Image>();

            Color Color_Ref = Model_Image.color;
            Color_Ref.a = 0;
            Model_Image.color = Color_Ref;

            // The sprite is looked up by the model's tag, so every model tag needs a matching
            // "<tag> Image File" under Resources.
            string Image_Path = "Circuits/Components/Usual Properties/Models/Images/" +
                Model_Reference.tag + " Image File";
            // Resources.Load returns null when no sprite matches the path, which leaves the image
            // without a sprite.
            Model_Image.sprite = Resources.Load<Sprite>(Image_Path);
        }
    }
}
