/*
 * Turns a numeric patient id into a reversible, character-shifted string and back.
 * EncryptPatientId and DecryptPatientId choose a scheme by whether a seed is given. With a seed,
 * the text goes through the seeded shift twice. Without one, a fixed per-position shift is applied
 * once. Decryption must use the same seed, or null, that encryption used, and it ends by parsing
 * the text as a long.
 */
using System;

namespace PriraTor.Connectors.Melviria.Library
{
    public class PatientUtil
    {
        public static long DecryptPatientId(string encrypted_id, int? seed)
        {
            string patient_id = "";

            if (seed != null)
            {
                // Two passes undo the two EncryptTextNew passes in EncryptPatientId.
                patient_id = DecryptTextNew(encrypted_id, seed.Value);
                patient_id = DecryptTextNew(patient_id, seed.Value);
            }
            else
            {
                patient_id = DecryptTextOld(encrypted_id);
            }

            // If the text is not a valid long, for example after decrypting with a mismatched
            // seed, an exception naming the encrypted input is thrown.
            if (long.TryParse(patient_id, out long id))
                return id;
            else
                throw new Exception("Unable to decrypt patient id '" + encrypted_id + "'");
        }

        public static string DecryptTextOld(string encypted_text)
        {
            var decrypted_text = "";
            // The shift starts at 10 and grows by one per character, matching EncryptTextOld.
            int seed_val = 10;

            for (int i = 0; i < encypted_text.Length; i++)
            {
                int d_char = Microsoft.VisualBasic.Strings.Asc(encypted_text[i]);
                d_char -= seed_val;                     
                decrypted_text += Microsoft.VisualBasic.Strings.Chr(d_char).ToString();
                ++seed_val;
            }

            return decrypted_text;
        }

        public static string DecryptTextNew(string encrypted_text, int seed)
        {
            var seed_str = seed.ToString();
            var decrypted_text = "";

            for (int i = 1; i <= encrypted_text.Length; i++)
            {
                int d_char = Microsoft.VisualBasic.Strings.Asc(encrypted_text[i - 1]);
                // Subtracts the character code of a seed digit. Because i starts at 1, the digit
                // index begins at the second character of the seed string and wraps, so seed 37
                // uses '7', then '3'. The mask wraps negative results back into 0–255.
                d_char -= Microsoft.VisualBasic.Strings.Asc(seed_str.Substring(i % seed_str.Length, 1));
                decrypted_text += Microsoft.VisualBasic.Strings.Chr(d_char & 255).ToString();
            }

            return decrypted_text;
        }
        
        public static string EncryptPatientId(long patient_id, int? seed)
        {
            var encypted_id = "";

            if (seed != null)
            {
                encypted_id = EncryptTextNew(patient_id.ToString(), seed.Value);
                encypted_id = EncryptTextNew(encypted_id, seed.Value);
            }
            else
            {
                encypted_id = EncryptTextOld(patient_id.ToString());
            }

            return encypted_id;
        }

        public static string EncryptTextOld(string decrypted_text)
        {
            var encypted_text = "";
            int seed_val = 10;

            for (int i = 0; i < decrypted_text.Length; i++)
            {
                int e_char = Microsoft.VisualBasic.Strings.Asc(decrypted_text[i]);
                // For example, "12" becomes ";=", since 49+10=59 and 50+11=61.
                e_char += seed_val;
                encypted_text += Microsoft.VisualBasic.Strings.Chr(e_char).ToString();
                ++seed_val;
            }

            return encypted_text;
        }

        public static string EncryptTextNew(string decrypted_text, int seed)
        {
            var seed_str = seed.ToString();
            var encrypted_text = "";

            for (int i = 1; i <= decrypted_text.Length; i++)
            {
                int e_char = Microsoft.VisualBasic.Strings.Asc(decrypted_text[i - 1]);
                // With seed 37, '1' (49) plus '7' (55) gives 104, which is 'h'. Sums above 255
                // wrap through the mask, and DecryptTextNew reverses this.
                e_char += Microsoft.VisualBasic.Strings.Asc(seed_str.Substring(i % seed_str.Length, 1));
                encrypted_text += Microsoft.VisualBasic.Strings.Chr(e_char & 255).ToString();
            }

            return encrypted_text;
        }
    }
}
