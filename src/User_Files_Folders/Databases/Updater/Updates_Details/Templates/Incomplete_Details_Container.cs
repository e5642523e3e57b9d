/*
 * Holds the text blocks that Complete_Detail_Creator appends, one for each version cutoff. Each
 * block is a set of star-prefixed lines that ends in a line break, so blocks can be joined one
 * after another.
 */
using System;

namespace Assets.GameObjects.User_Files_Folders.Databases.Updater.Updates_Details.Templates {
	internal static class Incomplete_Details_Container {
		
		/// <summary>
		/// Lines for databases whose compatible version is below 20180601, covering the five basic
		/// flip-flop types. The text is built once when the class is first used, and
		/// Environment.NewLine supplies the platform's line break.
		/// </summary>
		internal static string Dbs_w_App_w_ver_lss_thn_20180601_Updts_Dtls_Ref {
			get; private set;
		} =
		("* Databases will be prepared for Basic SR Nand Flip Flop." 

		+ Environment.NewLine +
		
		"* Databases will be prepared for Basic SR Nor Flip Flop." 

		+ Environment.NewLine +
		
		"* Databases will be prepared for Basic D Flip Flop." 

		+ Environment.NewLine +
		
		"* Databases will be prepared for Basic JK Flip Flop." 

		+ Environment.NewLine +
		
		"* Databases will be prepared for Basic T Flip Flop." 

		+ Environment.NewLine 

		);

        /// <summary>
        /// Lines for databases whose compatible version is below 20180801; a database below both
        /// cutoffs shows this block after the first one.
        /// </summary>
        internal static string Dbs_w_App_w_ver_lss_thn_20180801_Updts_Dtls_Ref {
            get; private set;
        } =
        ("* Databases will be prepared for Clock."

        + Environment.NewLine +

        "* Databases will be prepared for Seven Segment Display."

        + Environment.NewLine +

        "* Databases will be prepared for SR Nand Flip Flop w PRE and CLR."

        + Environment.NewLine +

        "* Databases will be prepared for SR Nor Flip Flop w PRE and CLR."

        + Environment.NewLine +

        "* Databases will be prepared for D Flip Flop w PRE and CLR."

        + Environment.NewLine +

        "* Databases will be prepared for JK Flip Flop w PRE and CLR."

        + Environment.NewLine +

        "* Databases will be prepared for T Flip Flop w PRE and CLR."

        + Environment.NewLine

        );
    }
}
