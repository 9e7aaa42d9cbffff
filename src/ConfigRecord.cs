namespace Debug_Tool
{
    public class ConfigRecord
    {
        //description of each variable to display
        public string keyname;
        /// <summary>
        /// Starts as AsUndefined until a display kind is chosen.
        /// </summary>
        public Types.Display display;
        public double scale;//factor to multiply variable before display
        public bool bSet;
        public bool bSticky;
        /// <summary>
        /// Left null by the constructor, so check it before use.
        /// </summary>
        public string[] enum_table;//reference to a list of strings for scaled conversion

        public ConfigRecord ()
        {
		    keyname = "";
		    display = Types.Display.AsUndefined;
		    // One leaves the value unchanged; zero would show every value as zero.
		    scale = 1;
		    bSet = false;
		    bSticky = false;
        }
    }
}
