namespace SUSI_Power_Manager.Properties {
    
    /// <summary>
    /// Images shown by the forms. The Advantech logo is missing art: a blank placeholder of its size.
    /// </summary>
    internal class Resources {
        
        internal static System.Drawing.Bitmap Advantech_logo {
            get {
                return new System.Drawing.Bitmap(135, 27);
            }
        }
    }
}
