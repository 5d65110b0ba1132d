namespace NativeDialogModes {
    // Types of dialog
    public enum eModes {       
        /// <summary>
        /// Explicit values, so each entry keeps its number if the list is reordered.
        /// </summary>
        WEBVIEW_DIALOG_MODE = 0x0000,      /* Webview */ 
        FAST_APP_SWITCH_SHARE_DIALOG = 0x0001    /* Facebook Native Dialog*/    
    }
}
