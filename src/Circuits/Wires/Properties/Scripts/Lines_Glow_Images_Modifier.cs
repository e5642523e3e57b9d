/*
 * Drives a pulsing glow on three images under a wire. Awake finds the images at children 0, 1 and
 * 2, each one on its own first child. Set_Enabled_Flags shows or hides all three at once, and each
 * Modify_Aplhas call steps the alpha by Addend and writes the same color to all three.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts {

  class Lines_Glow_Images_Modifier : MonoBehaviour {

    private float Addend;
    private Image Glow_1_Image_Reference;
    private Image Glow_2_Image_Reference;
    private Image Glow_3_Image_Reference;
    
    private void Awake() {
      
      Addend = -0.008f;
      Transform Glow_1 = transform.GetChild(0);
      Transform Glow_1_Image = Glow_1.GetChild(0);
      Glow_1_Image_Reference = Glow_1_Image.GetComponent<Image>();
      Transform Glow_2 = transform.GetChild(1);
      Transform Glow_2_Image = Glow_2.GetChild(0);
      Glow_2_Image_Reference = Glow_2_Image.GetComponent<Image>();
      Transform Glow_3 = transform.GetChild(2);
      Transform Glow_3_Image = Glow_3.GetChild(0);
      Glow_3_Image_Reference = Glow_3_Image.GetComponent<Image>();
 
    }//End of private void Awake().

    internal void Set_Enabled_Flags(bool Enabled_Flag) {
      
      Glow_1_Image_Reference.enabled = Enabled_Flag;
      Glow_2_Image_Reference.enabled = Enabled_Flag;
      Glow_3_Image_Reference.enabled = Enabled_Flag;

    }//End of internal void Set_Enabled_Flags(bool Enabled_Flag).

    internal void Modify_Aplhas() {
      
      Color Glows_Color = Glow_1_Image_Reference.color;
      Glows_Color.a = Glows_Color.a + Addend;
      // Alpha moves by 0.008 per call and reverses direction once it leaves the 0.5 to 1.0 band;
      // the out-of-range value is still written first. Starting from 1.0, about 63 calls reach
      // 0.496, the sign flips, and the next call gives 0.504. Only the first image's color is
      // read, so all three images also take its RGB.
      if ( Glows_Color.a < 0.5f || Glows_Color.a > 1.0f ) {Addend = -Addend;}
      Glow_1_Image_Reference.color = Glows_Color;
      Glow_2_Image_Reference.color = Glows_Color;
      Glow_3_Image_Reference.color = Glows_Color;

    }//End of internal void Modify_Aplhas().

  }//End of class Lines_Glow_Images_Modifier : MonoBehaviour.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Scripts.
