/*
 * Gives the program's pictures as typed properties over one resource manager that is created on
 * first use. Each property passes its own name through nameof to a shared lookup, so a property's
 * name and its resource key must stay equal. Renaming a property changes the key it asks for. A
 * key missing from the resources makes the property return null, and a resource under that key
 * that is not a Bitmap makes the cast throw InvalidCastException.
 */
using System.Drawing;
using System.Resources;

namespace evraVio.Properties
{
    /// <summary>
    /// The program's pictures (Resources.resx beside this file), by name.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until ResourceManager is first read, then reused by every later lookup.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// The base name evraVio.Properties.Resources and this class's assembly tell the manager
        /// where to find the embedded resources.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("evraVio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// GetObject returns null for an unknown name, and the cast then passes the null through.
        /// </summary>
        private static Bitmap Get(string name)
        {
            return (Bitmap)ResourceManager.GetObject(name);
        }

        /// <summary>
        /// Every access runs a new lookup; none of these properties stores its result in a field.
        /// </summary>
        internal static Bitmap AudioBar => Get(nameof(AudioBar));
        internal static Bitmap Border => Get(nameof(Border));
        internal static Bitmap Button_Default => Get(nameof(Button_Default));
        internal static Bitmap Button_Load_Image => Get(nameof(Button_Load_Image));
        internal static Bitmap Button_Main_Menu => Get(nameof(Button_Main_Menu));
        internal static Bitmap Button_Utilities => Get(nameof(Button_Utilities));
        internal static Bitmap Button_Utilities_on => Get(nameof(Button_Utilities_on));
        internal static Bitmap Connected => Get(nameof(Connected));
        internal static Bitmap Connected_on => Get(nameof(Connected_on));
        internal static Bitmap Factory_Reset => Get(nameof(Factory_Reset));
        internal static Bitmap IP_Setting => Get(nameof(IP_Setting));
        internal static Bitmap Label_Position_Border => Get(nameof(Label_Position_Border));
        internal static Bitmap Labels => Get(nameof(Labels));
        internal static Bitmap Labels_on => Get(nameof(Labels_on));
        /// <summary>
        /// The layout button pictures are looked up only by these exact names, so a new picture
        /// needs a resource and a property with the same name.
        /// </summary>
        internal static Bitmap Layout_Button_1 => Get(nameof(Layout_Button_1));
        internal static Bitmap Layout_Button_2 => Get(nameof(Layout_Button_2));
        internal static Bitmap Layout_Button_3 => Get(nameof(Layout_Button_3));
        internal static Bitmap Layout_Button_4 => Get(nameof(Layout_Button_4));
        internal static Bitmap Layout_Button_5 => Get(nameof(Layout_Button_5));
        internal static Bitmap Layout_Button_Crop => Get(nameof(Layout_Button_Crop));
        internal static Bitmap Loading => Get(nameof(Loading));
        internal static Bitmap Loading_transparent => Get(nameof(Loading_transparent));
        internal static Bitmap Outputs => Get(nameof(Outputs));
        internal static Bitmap Outputs_on => Get(nameof(Outputs_on));
        internal static Bitmap Port_Setting => Get(nameof(Port_Setting));
        internal static Bitmap Program_Out_Button_1_on => Get(nameof(Program_Out_Button_1_on));
        internal static Bitmap Program_Out_Button_2_on => Get(nameof(Program_Out_Button_2_on));
        internal static Bitmap Program_Out_Button_3_on => Get(nameof(Program_Out_Button_3_on));
        internal static Bitmap Program_Out_Button_4_on => Get(nameof(Program_Out_Button_4_on));
        internal static Bitmap Still_Store_Setting => Get(nameof(Still_Store_Setting));
        /// <summary>
        /// The four input pictures follow the same naming, one property per input number.
        /// </summary>
        internal static Bitmap VSW_2200_Input1 => Get(nameof(VSW_2200_Input1));
        internal static Bitmap VSW_2200_Input2 => Get(nameof(VSW_2200_Input2));
        internal static Bitmap VSW_2200_Input3 => Get(nameof(VSW_2200_Input3));
        internal static Bitmap VSW_2200_Input4 => Get(nameof(VSW_2200_Input4));
        internal static Bitmap VSW_2200_Quad_View_03 => Get(nameof(VSW_2200_Quad_View_03));
        internal static Bitmap Video_Shift_DOWN => Get(nameof(Video_Shift_DOWN));
        internal static Bitmap Video_Shift_LEFT => Get(nameof(Video_Shift_LEFT));
        internal static Bitmap Video_Shift_RIGHT => Get(nameof(Video_Shift_RIGHT));
        internal static Bitmap Video_Shift_UP => Get(nameof(Video_Shift_UP));
        /// <summary>
        /// Property names are keys as they stand, lower case included, because nameof copies them
        /// unchanged.
        /// </summary>
        internal static Bitmap button_apply => Get(nameof(button_apply));
        internal static Bitmap button_off => Get(nameof(button_off));
        internal static Bitmap button_on => Get(nameof(button_on));
    }
}
