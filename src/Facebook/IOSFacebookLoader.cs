/*
 * Supplies the iOS Facebook component to the compiled loader through fb.
 */
namespace Facebook {
    using UnityEngine;

    public class IOSFacebookLoader : global::FB.CompiledFacebookLoader
    {
        protected override IFacebook fb { get { return FBComponentFactory.GetComponent<IOSFacebook>(); } }
    }
}
