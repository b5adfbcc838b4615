/*
 * Supplies a fixed pair of skin label strings through one read-only property.
 */
namespace DevExpress.UserSkins {
    public class SkFormSkinDark {
        public SkFormSkinDark () {
        }
        public string [] SkinInfo1 {
            get {
                // Each get builds a new array, so changes by one caller never reach another.
                return new string [] { "My DevExpress Dark Style", "my devexpress dark style." };
            }
        }
    }
}
