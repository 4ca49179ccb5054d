/*
 * Converts between bool and the text flags "1" and "0"; to_bool and to_st undo each other for
 * those two strings.
 */
namespace tokei_down {
    public class bool_to_text {
        public bool to_bool(string uketori) {
            bool return_bool = false;

            // Any other input, including null, falls through both checks and yields false.
            if (uketori == "1") {
                return_bool = true;
            }
            if (uketori == "0") {
                return_bool = false;
            }

            return return_bool;
        }

        public string to_st(bool uketori) {
            string return_st = "";
            if (uketori) {
                return_st = "1";
            }
            if (!uketori) {
                return_st = "0";
            }
            return return_st;
        }
    }
}
