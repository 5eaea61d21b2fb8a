using System.Collections.Generic;

namespace Galnolor.Kernel.Web
{
    /// <summary>
    /// Maps HTML entity names to code points and back, built once from three static tables when the
    /// class is first touched.
    /// </summary>
    public class HtmlEntity
    {
        /// <summary>
        /// Each row is a name and its code point as a boxed int; the static constructor casts both
        /// columns, so a row of any other shape throws there.
        /// </summary>
        private static readonly object[,] BASIC = new object[,]
        {
            { "quot"    , (int)0x0022 }, /* U+0022 QUOTATION MARK       */
            { "amp"     , (int)0x0026 }, /* U+0026 AMPERSAND            */
            { "lt"      , (int)0x003C }, /* U+003C LESS-THAN            */
            { "gt"      , (int)0x003E }  /* U+003E GREATER-THAN         */
        };

        /// <summary>
        /// Code points here must stay below 256, because they index straight into the 256-slot
        /// reverse array.
        /// </summary>
        private static readonly object[,] ISO8859 = new object[,]
        {
            { "nbsp"    , (int)0x00A0 }, /* U+00A0 NO-BREAK SPACE       */
            { "iexcl"   , (int)0x00A1 }, /* U+00A1 INVERTED EXCLAMATION */
            { "cent"    , (int)0x00A2 }, /* U+00A2 CENT SIGN            */
            { "pound"   , (int)0x00A3 }, /* U+00A3 POUND SIGN           */
            { "curren"  , (int)0x00A4 }, /* U+00A4 CURRENCY SIGN        */
            { "yen"     , (int)0x00A5 }, /* U+00A5 YEN SIGN             */
            { "brvbar"  , (int)0x00A6 }, /* U+00A6 BROKEN VERTICAL BAR  */
            { "sect"    , (int)0x00A7 }, /* U+00A7 SECTION SIGN         */
            { "uml"     , (int)0x00A8 }, /* U+00A8 DIAERESIS            */
            { "copy"    , (int)0x00A9 }, /* U+00A9 COPYRIGHT SIGN       */
            { "ordf"    , (int)0x00AA }, /* U+00AA FEMININE ORDINAL     */
            { "laquo"   , (int)0x00AB }, /* U+00AB LEFT-POINT ANGLE QUOTATION */
            { "not"     , (int)0x00AC }, /* U+00AC NOT SIGN             */
            { "shy"     , (int)0x00AD }, /* U+00AD SOFT HYPHEN          */
            { "reg"     , (int)0x00AE }, /* U+00AE REGISTERED SIGN      */
            { "macr"    , (int)0x00AF }, /* U+00AF MACRON               */
            { "deg"     , (int)0x00B0 }, /* U+00B0 DEGREE SIGN          */
            { "plusmn"  , (int)0x00B1 }, /* U+00B1 PLUS-MINUS SIGN      */
            { "sup2"    , (int)0x00B2 }, /* U+00B2 SUPERSCRIPT TWO      */
            { "sup3"    , (int)0x00B3 }, /* U+00B3 SUPERSCRIPT THREE    */
            { "acute"   , (int)0x00B4 }, /* U+00B4 ACUTE ACCENT         */
            { "micro"   , (int)0x00B5 }, /* U+00B5 MICRO SIGN           */
            { "para"    , (int)0x00B6 }, /* U+00B6 PILCROW SIGN         */
            { "middot"  , (int)0x00B7 }, /* U+00B7 MIDDLE DOT           */
            { "cedil"   , (int)0x00B8 }, /* U+00B8 CEDILLA              */
            { "sup1"    , (int)0x00B9 }, /* U+00B9 SUPERSCRIPT ONE      */
            { "ordm"    , (int)0x00BA }, /* U+00BA MASCULINE ORDINAL    */
            { "raquo"   , (int)0x00BB }, /* U+00BB RIGHT-POINT ANGLE QUOTATION */
            { "frac14"  , (int)0x00BC }, /* U+00BC FRACTION ONE QUARTER */
            { "frac12"  , (int)0x00BD }, /* U+00BD FRACTION ONE HALF    */
            { "frac34"  , (int)0x00BE }, /* U+00BE FRACTION THREE QUARTERS */
            { "iquest"  , (int)0x00BF }, /* U+00BF INVERTED QUESTION MARK */
            { "Agrave"  , (int)0x00C0 }, /* U+00C0 LATIN CAPITAL LETTER A WITH GRAVE */
            { "Aacute"  , (int)0x00C1 }, /* U+00C1 LATIN CAPITAL LETTER A WITH ACUTE */
            { "Acirc"   , (int)0x00C2 }, /* U+00C2 LATIN CAPITAL LETTER A WITH CIRCUMFLEX */
            { "Atilde"  , (int)0x00C3 }, /* U+00C3 LATIN CAPITAL LETTER A WITH TILDE */
            { "Auml"    , (int)0x00C4 }, /* U+00C4 LATIN CAPITAL LETTER A WITH DIAERESIS */
            { "Aring"   , (int)0x00C5 }, /* U+00C5 LATIN CAPITAL LETTER A WITH RING ABOVE */
            { "AElig"   , (int)0x00C6 }, /* U+00C6 LATIN CAPITAL LETTER AE */
            { "Ccedil"  , (int)0x00C7 }, /* U+00C7 LATIN CAPITAL LETTER C WITH CEDILLA */
            { "Egrave"  , (int)0x00C8 }, /* U+00C8 LATIN CAPITAL LETTER E WITH GRAVE */
            { "Eacute"  , (int)0x00C9 }, /* U+00C9 LATIN CAPITAL LETTER E WITH ACUTE */
            { "Ecirc"   , (int)0x00CA }, /* U+00CA LATIN CAPITAL LETTER E WITH CIRCUMFLEX */
            { "Euml"    , (int)0x00CB }, /* U+00CB LATIN CAPITAL LETTER E WITH DIAERESIS */
            { "Igrave"  , (int)0x00CC }, /* U+00CC LATIN CAPITAL LETTER I WITH GRAVE */
            { "Iacute"  , (int)0x00CD }, /* U+00CD LATIN CAPITAL LETTER I WITH ACUTE */
            { "Icirc"   , (int)0x00CE }, /* U+00CE LATIN CAPITAL LETTER I WITH CIRCUMFLEX */
            { "Iuml"    , (int)0x00CF }, /* U+00CF LATIN CAPITAL LETTER I WITH DIAERESIS */
            { "ETH"     , (int)0x00D0 }, /* U+00D0 LATIN CAPITAL LETTER ETH */
            { "Ntilde"  , (int)0x00D1 }, /* U+00D1 LATIN CAPITAL LETTER N WITH TILDE */
            { "Ograve"  , (int)0x00D2 }, /* U+00D2 LATIN CAPITAL LETTER O WITH GRAVE */
            { "Oacute"  , (int)0x00D3 }, /* U+00D3 LATIN CAPITAL LETTER O WITH ACUTE */
            { "Ocirc"   , (int)0x00D4 }, /* U+00D4 LATIN CAPITAL LETTER O WITH CIRCUMFLEX */
            { "Otilde"  , (int)0x00D5 }, /* U+00D5 LATIN CAPITAL LETTER O WITH TILDE */
            { "Ouml"    , (int)0x00D6 }, /* U+00D6 LATIN CAPITAL LETTER O WITH DIAERESIS */
            { "times"   , (int)0x00D7 }, /* U+00D7 MULTIPLICATION SIGN  */
            { "Oslash"  , (int)0x00D8 }, /* U+00D8 LATIN CAPITAL LETTER O WITH STROKE */
            { "Ugrave"  , (int)0x00D9 }, /* U+00D9 LATIN CAPITAL LETTER U WITH GRAVE */
            { "Uacute"  , (int)0x00DA }, /* U+00DA LATIN CAPITAL LETTER U WITH ACUTE */
            { "Ucirc"   , (int)0x00DB }, /* U+00DB LATIN CAPITAL LETTER U WITH CIRCUMFLEX */
            { "Uuml"    , (int)0x00DC }, /* U+00DC LATIN CAPITAL LETTER U WITH DIAERESIS */
            { "Yacute"  , (int)0x00DD }, /* U+00DD LATIN CAPITAL LETTER Y WITH ACUTE */
            { "THORN"   , (int)0x00DE }, /* U+00DE LATIN CAPITAL LETTER THORN */
            { "szlig"   , (int)0x00DF }, /* U+00DF LATIN SMALL LETTER SHARP S */
            { "agrave"  , (int)0x00E0 }, /* U+00E0 LATIN SMALL LETTER A WITH GRAVE */
            { "aacute"  , (int)0x00E1 }, /* U+00E1 LATIN SMALL LETTER A WITH ACUTE */
            { "acirc"   , (int)0x00E2 }, /* U+00E2 LATIN SMALL LETTER A WITH CIRCUMFLEX */
            { "atilde"  , (int)0x00E3 }, /* U+00E3 LATIN SMALL LETTER A WITH TILDE */
            { "auml"    , (int)0x00E4 }, /* U+00E4 LATIN SMALL LETTER A WITH DIAERESIS */
            { "aring"   , (int)0x00E5 }, /* U+00E5 LATIN SMALL LETTER A WITH RING ABOVE */
            { "aelig"   , (int)0x00E6 }, /* U+00E6 LATIN SMALL LETTER AE */
            { "ccedil"  , (int)0x00E7 }, /* U+00E7 LATIN SMALL LETTER C WITH CEDILLA */
            { "egrave"  , (int)0x00E8 }, /* U+00E8 LATIN SMALL LETTER E WITH GRAVE */
            { "eacute"  , (int)0x00E9 }, /* U+00E9 LATIN SMALL LETTER E WITH ACUTE */
            { "ecirc"   , (int)0x00EA }, /* U+00EA LATIN SMALL LETTER E WITH CIRCUMFLEX */
            { "euml"    , (int)0x00EB }, /* U+00EB LATIN SMALL LETTER E WITH DIAERESIS */
            { "igrave"  , (int)0x00EC }, /* U+00EC LATIN SMALL LETTER I WITH GRAVE */
            { "iacute"  , (int)0x00ED }, /* U+00ED LATIN SMALL LETTER I WITH ACUTE */
            { "icirc"   , (int)0x00EE }, /* U+00EE LATIN SMALL LETTER I WITH CIRCUMFLEX */
            { "iuml"    , (int)0x00EF }, /* U+00EF LATIN SMALL LETTER I WITH DIAERESIS */
            { "eth"     , (int)0x00F0 }, /* U+00F0 LATIN SMALL LETTER ETH */
            { "ntilde"  , (int)0x00F1 }, /* U+00F1 LATIN SMALL LETTER N WITH TILDE */
            { "ograve"  , (int)0x00F2 }, /* U+00F2 LATIN SMALL LETTER O WITH GRAVE */
            { "oacute"  , (int)0x00F3 }, /* U+00F3 LATIN SMALL LETTER O WITH ACUTE */
            { "ocirc"   , (int)0x00F4 }, /* U+00F4 LATIN SMALL LETTER O WITH CIRCUMFLEX */
            { "otilde"  , (int)0x00F5 }, /* U+00F5 LATIN SMALL LETTER O WITH TILDE */
            { "ouml"    , (int)0x00F6 }, /* U+00F6 LATIN SMALL LETTER O WITH DIAERESIS */
            { "divide"  , (int)0x00F7 }, /* U+00F7 DIVISION SIGN        */
            { "oslash"  , (int)0x00F8 }, /* U+00F8 LATIN SMALL LETTER O WITH STROKE */
            { "ugrave"  , (int)0x00F9 }, /* U+00F9 LATIN SMALL LETTER U WITH GRAVE */
            { "uacute"  , (int)0x00FA }, /* U+00FA LATIN SMALL LETTER U WITH ACUTE */
            { "ucirc"   , (int)0x00FB }, /* U+00FB LATIN SMALL LETTER U WITH CIRCUMFLEX */
            { "uuml"    , (int)0x00FC }, /* U+00FC LATIN SMALL LETTER U WITH DIAERESIS */
            { "yacute"  , (int)0x00FD }, /* U+00FD LATIN SMALL LETTER Y WITH ACUTE */
            { "thorn"   , (int)0x00FE }, /* U+00FE LATIN SMALL LETTER THORN */
            { "yuml"    , (int)0x00FF }  /* U+00FF LATIN SMALL LETTER Y WITH DIAERESIS */
        };

        /// <summary>
        /// Code points here go to a dictionary instead, so they may be any value but must be unique
        /// within this table.
        /// </summary>
        private static readonly object[,] EXTEND = new object[,]
        {
            /* Latin Extended-A */
            { "OElig"   , (int)0x0152 }, /* U+0152 LATIN CAPITAL LIGATURE OE */
            { "oelig"   , (int)0x0153 }, /* U+0153 LATIN SMALL LIGATURE OE */
            { "Scaron"  , (int)0x0160 }, /* U+0160 LATIN CAPITAL LETTER S WITH CARON */
            { "scaron"  , (int)0x0161 }, /* U+0161 LATIN SMALL LETTER S WITH CARON */
            { "Yuml"    , (int)0x0178 }, /* U+0178 LATIN CAPITAL LETTER Y WITH DIAERESIS */
            /* Latin Extended-B */
            { "fnof"    , (int)0x0192 }, /* U+0192 LATIN SMALL LETTER F WITH HOOK */
            /* Spacing Modifier Letters */
            { "circ"    , (int)0x02C6 }, /* U+02C6 MODIFIER LETTER CIRCUMFLEX ACCENT */
            { "tilde"   , (int)0x02DC }, /* U+02DC SMALL TILDE */
            /* Greek */
            { "Alpha"   , (int)0x0391 }, /* U+0391 GREEK CAPITAL LETTER ALPHA */
            { "Beta"    , (int)0x0392 }, /* U+0392 GREEK CAPITAL LETTER BETA */
            { "Gamma"   , (int)0x0393 }, /* U+0393 GREEK CAPITAL LETTER GAMMA */
            { "Delta"   , (int)0x0394 }, /* U+0394 GREEK CAPITAL LETTER DELTA */
            { "Epsilon" , (int)0x0395 }, /* U+0395 GREEK CAPITAL LETTER EPSILON */
            { "Zeta"    , (int)0x0396 }, /* U+0396 GREEK CAPITAL LETTER ZETA */
            { "Eta"     , (int)0x0397 }, /* U+0397 GREEK CAPITAL LETTER ETA */
            { "Theta"   , (int)0x0398 }, /* U+0398 GREEK CAPITAL LETTER THETA */
            { "Iota"    , (int)0x0399 }, /* U+0399 GREEK CAPITAL LETTER IOTA */
            { "Kappa"   , (int)0x039A }, /* U+039A GREEK CAPITAL LETTER KAPPA */
            { "Lambda"  , (int)0x039B }, /* U+039B GREEK CAPITAL LETTER LAMDA */
            { "Mu"      , (int)0x039C }, /* U+039C GREEK CAPITAL LETTER MU */
            { "Nu"      , (int)0x039D }, /* U+039D GREEK CAPITAL LETTER NU */
            { "Xi"      , (int)0x039E }, /* U+039E GREEK CAPITAL LETTER XI */
            { "Omicron" , (int)0x039F }, /* U+039F GREEK CAPITAL LETTER OMICRON */
            { "Pi"      , (int)0x03A0 }, /* U+03A0 GREEK CAPITAL LETTER PI */
            { "Rho"     , (int)0x03A1 }, /* U+03A1 GREEK CAPITAL LETTER RHO */
            { "Sigma"   , (int)0x03A3 }, /* U+03A3 GREEK CAPITAL LETTER SIGMA */
            { "Tau"     , (int)0x03A4 }, /* U+03A4 GREEK CAPITAL LETTER TAU */
            { "Upsilon" , (int)0x03A5 }, /* U+03A5 GREEK CAPITAL LETTER UPSILON */
            { "Phi"     , (int)0x03A6 }, /* U+03A6 GREEK CAPITAL LETTER PHI */
            { "Chi"     , (int)0x03A7 }, /* U+03A7 GREEK CAPITAL LETTER CHI */
            { "Psi"     , (int)0x03A8 }, /* U+03A8 GREEK CAPITAL LETTER PSI */
            { "Omega"   , (int)0x03A9 }, /* U+03A9 GREEK CAPITAL LETTER OMEGA */
            { "alpha"   , (int)0x03B1 }, /* U+03B1 GREEK SMALL LETTER ALPHA */
            { "beta"    , (int)0x03B2 }, /* U+03B2 GREEK SMALL LETTER BETA */
            { "gamma"   , (int)0x03B3 }, /* U+03B3 GREEK SMALL LETTER GAMMA */
            { "delta"   , (int)0x03B4 }, /* U+03B4 GREEK SMALL LETTER DELTA */
            { "epsilon" , (int)0x03B5 }, /* U+03B5 GREEK SMALL LETTER EPSILON */
            { "zeta"    , (int)0x03B6 }, /* U+03B6 GREEK SMALL LETTER ZETA */
            { "eta"     , (int)0x03B7 }, /* U+03B7 GREEK SMALL LETTER ETA */
            { "theta"   , (int)0x03B8 }, /* U+03B8 GREEK SMALL LETTER THETA */
            { "iota"    , (int)0x03B9 }, /* U+03B9 GREEK SMALL LETTER IOTA */
            { "kappa"   , (int)0x03BA }, /* U+03BA GREEK SMALL LETTER KAPPA */
            { "lambda"  , (int)0x03BB }, /* U+03BB GREEK SMALL LETTER LAMDA */
            { "mu"      , (int)0x03BC }, /* U+03BC GREEK SMALL LETTER MU */
            { "nu"      , (int)0x03BD }, /* U+03BD GREEK SMALL LETTER NU */
            { "xi"      , (int)0x03BE }, /* U+03BE GREEK SMALL LETTER XI */
            { "omicron" , (int)0x03BF }, /* U+03BF GREEK SMALL LETTER OMICRON */
            { "pi"      , (int)0x03C0 }, /* U+03C0 GREEK SMALL LETTER PI */
            { "rho"     , (int)0x03C1 }, /* U+03C1 GREEK SMALL LETTER RHO */
            { "sigmaf"  , (int)0x03C2 }, /* U+03C2 GREEK SMALL LETTER FINAL SIGMA */
            { "sigma"   , (int)0x03C3 }, /* U+03C3 GREEK SMALL LETTER SIGMA */
            { "tau"     , (int)0x03C4 }, /* U+03C4 GREEK SMALL LETTER TAU */
            { "upsilon" , (int)0x03C5 }, /* U+03C5 GREEK SMALL LETTER UPSILON */
            { "phi"     , (int)0x03C6 }, /* U+03C6 GREEK SMALL LETTER PHI */
            { "chi"     , (int)0x03C7 }, /* U+03C7 GREEK SMALL LETTER CHI */
            { "psi"     , (int)0x03C8 }, /* U+03C8 GREEK SMALL LETTER PSI */
            { "omega"   , (int)0x03C9 }, /* U+03C9 GREEK SMALL LETTER OMEGA */
            { "thetasym", (int)0x03D1 }, /* U+03D1 GREEK THETA SYMBOL */
            { "upsih"   , (int)0x03D2 }, /* U+03D2 GREEK UPSILON WITH HOOK SYMBOL */
            { "piv"     , (int)0x03D6 }, /* U+03D6 GREEK PI SYMBOL */

            /* General Punctuation */
            { "ensp"    , (int)0x2002 }, /* U+2002 EN SPACE */
            { "emsp"    , (int)0x2003 }, /* U+2003 EM SPACE */
            { "thinsp"  , (int)0x2009 }, /* U+2009 THIN SPACE */
            { "zwnj"    , (int)0x200C }, /* U+200C ZERO WIDTH NON-JOINER */
            { "zwj"     , (int)0x200D }, /* U+200D ZERO WIDTH JOINER */
            { "lrm"     , (int)0x200E }, /* U+200E LEFT-TO-RIGHT MARK */
            { "rlm"     , (int)0x200F }, /* U+200F RIGHT-TO-LEFT MARK */
            { "ndash"   , (int)0x2013 }, /* U+2013 EN DASH */
            { "mdash"   , (int)0x2014 }, /* U+2014 EM DASH */
            { "lsquo"   , (int)0x2018 }, /* U+2018 LEFT SINGLE QUOTATION MARK */
            { "rsquo"   , (int)0x2019 }, /* U+2019 RIGHT SINGLE QUOTATION MARK */
            { "sbquo"   , (int)0x201A }, /* U+201A SINGLE LOW-9 QUOTATION MARK */
            { "ldquo"   , (int)0x201C }, /* U+201C LEFT DOUBLE QUOTATION MARK */
            { "rdquo"   , (int)0x201D }, /* U+201D RIGHT DOUBLE QUOTATION MARK */
            { "bdquo"   , (int)0x201E }, /* U+201E DOUBLE LOW-9 QUOTATION MARK */
            { "dagger"  , (int)0x2020 }, /* U+2020 DAGGER */
            { "Dagger"  , (int)0x2021 }, /* U+2021 DOUBLE DAGGER */
            { "bull"    , (int)0x2022 }, /* U+2022 BULLET */
            { "hellip"  , (int)0x2026 }, /* U+2026 HORIZONTAL ELLIPSIS */
            { "permil"  , (int)0x2030 }, /* U+2030 PER MILLE SIGN */
            { "prime"   , (int)0x2032 }, /* U+2032 PRIME */
            { "Prime"   , (int)0x2033 }, /* U+2033 DOUBLE PRIME */
            { "lsaquo"  , (int)0x2039 }, /* U+2039 SINGLE LEFT-POINTING ANGLE QUOTATION */
            { "rsaquo"  , (int)0x203A }, /* U+203A SINGLE RIGHT-POINTING ANGLE QUOTATION */
            { "oline"   , (int)0x203E }, /* U+203E OVERLINE(SPACING OVERSCORE) */
            { "frasl"   , (int)0x2044 }, /* U+2044 FRACTION SLASH */

            /* Currency Symbols */
            { "euro"    , (int)0x20AC }, /* U+20AC EURO SIGN */

            /* Letter-like Symbols */
            { "image"   , (int)0x2111 }, /* U+2111 BLACK-LETTER CAPITAL I */
            { "weierp"  , (int)0x2118 }, /* U+2118 SCRIPT CAPITAL P WEIERSTRASS P */
            { "real"    , (int)0x211C }, /* U+211C BLACK-LETTER CAPITAL R */
            { "trade"   , (int)0x2122 }, /* U+2122 TRADE MARK SIGN */
            { "alefsym" , (int)0x2135 }, /* U+2135 ALEF SYMBOL HEBREW LETTER ALEF */

            /* Arrows */
            { "larr"    , (int)0x2190 }, /* U+2190 LEFTWARDS ARROW */
            { "uarr"    , (int)0x2191 }, /* U+2191 UPWARDS ARROW */
            { "rarr"    , (int)0x2192 }, /* U+2192 RIGHTWARDS ARROW */
            { "darr"    , (int)0x2193 }, /* U+2193 DOWNWARDS ARROW */
            { "harr"    , (int)0x2194 }, /* U+2194 LEFT RIGHT ARROW */
            { "crarr"   , (int)0x21B5 }, /* U+21B5 DOWNWARDS ARROW WITH CORNER LEFTWARDS */
            { "lArr"    , (int)0x21D0 }, /* U+21D0 LEFTWARDS DOUBLE ARROW */
            { "uArr"    , (int)0x21D1 }, /* U+21D1 UPWARDS DOUBLE ARROW */
            { "rArr"    , (int)0x21D2 }, /* U+21D2 RIGHTWARDS DOUBLE ARROW */
            { "dArr"    , (int)0x21D3 }, /* U+21D3 DOWNWARDS DOUBLE ARROW */
            { "hArr"    , (int)0x21D4 }, /* U+21D4 LEFT RIGHT DOUBLE ARROW */

            /* Mathematical Operators */
            { "forall"  , (int)0x2200 }, /* U+2200 FOR ALL */
            { "part"    , (int)0x2202 }, /* U+2202 PARTIAL DIFFERENTIAL */
            { "exist"   , (int)0x2203 }, /* U+2203 THERE EXISTS */
            { "empty"   , (int)0x2205 }, /* U+2205 EMPTY SET */
            { "nabla"   , (int)0x2207 }, /* U+2207 NABLA */
            { "isin"    , (int)0x2208 }, /* U+2208 ELEMENT OF */
            { "notin"   , (int)0x2209 }, /* U+2209 NOT AN ELEMENT OF */
            { "ni"      , (int)0x220B }, /* U+220B CONTAINS */
            { "prod"    , (int)0x220F }, /* U+220F N-ARY PRODUCT */
            { "sum"     , (int)0x2211 }, /* U+2211 N-ARY SUMMATION */
            { "minus"   , (int)0x2212 }, /* U+2212 MINUS SIGN */
            { "lowast"  , (int)0x2217 }, /* U+2217 ASTERISK OPERATOR */
            { "radic"   , (int)0x221A }, /* U+221A SQUARE ROOT */
            { "prop"    , (int)0x221D }, /* U+221D PROPORTIONAL TO */
            { "infin"   , (int)0x221E }, /* U+221E INFINITY */
            { "ang"     , (int)0x2220 }, /* U+2220 ANGLE */
            { "and"     , (int)0x2227 }, /* U+2227 LOGICAL AND */
            { "or"      , (int)0x2228 }, /* U+2228 LOGICAL OR */
            { "cap"     , (int)0x2229 }, /* U+2229 INTERSECTION */
            { "cup"     , (int)0x222A }, /* U+222A UNION */
            { "int"     , (int)0x222B }, /* U+222B INTEGRAL */
            { "there4"  , (int)0x2234 }, /* U+2234 THEREFORE */
            { "sim"     , (int)0x223C }, /* U+223C TILDE OPERATOR */
            { "cong"    , (int)0x2245 }, /* U+2245 APPROXIMATELY EQUAL TO */
            { "asymp"   , (int)0x2248 }, /* U+2248 ALMOST EQUAL TO */
            { "ne"      , (int)0x2260 }, /* U+2260 NOT EQUAL TO */
            { "equiv"   , (int)0x2261 }, /* U+2261 IDENTICAL TO */
            { "le"      , (int)0x2264 }, /* U+2264 LESS-THAN OR EQUAL TO */
            { "ge"      , (int)0x2265 }, /* U+2265 GREATER-THAN OR EQUAL TO */
            { "sub"     , (int)0x2282 }, /* U+2282 SUBSET OF */
            { "sup"     , (int)0x2283 }, /* U+2283 SUPERSET OF */
            { "sube"    , (int)0x2286 }, /* U+2286 SUBSET OF OR EQUAL TO*/
            { "supe"    , (int)0x2287 }, /* U+2287 SUPERSET OF OR EQUAL TO */
            { "oplus"   , (int)0x2295 }, /* U+2295 CIRCLED PLUS */
            { "otimes"  , (int)0x2297 }, /* U+2297 CIRCLED TIMES */
            { "perp"    , (int)0x22A5 }, /* U+22A5 UP TACK */
            { "sdot"    , (int)0x22C5 }, /* U+22C5 DOT OPERATOR */

            /* Miscellaneous Technical */
            { "lceil"   , (int)0x2308 }, /* U+2308 LEFT CEILING */
            { "rceil"   , (int)0x2309 }, /* U+2309 RIGHT CEILING */
            { "lfloor"  , (int)0x230A }, /* U+230A LEFT FLOOR */
            { "rfloor"  , (int)0x230B }, /* U+230B RIGHT FLOOR */
            { "lang"    , (int)0x2329 }, /* U+2329 LEFT-POINTING ANGLE BRACKET */
            { "rang"    , (int)0x232A }, /* U+232A RIGHT-POINTING ANGLE BRACKET */

            /* Geometric Shapes */
            { "loz"     , (int)0x25CA }, /* U+25CA LOZENGE */

            /* Miscellaneous Symbols */
            { "spades"  , (int)0x2660 }, /* U+2660 BLACK SPADE SUIT */
            { "clubs"   , (int)0x2663 }, /* U+2663 BLACK CLUB SUIT */
            { "hearts"  , (int)0x2665 }, /* U+2665 BLACK HEART SUIT */
            { "diams"   , (int)0x2666 }  /* U+2666 BLACK DIAMOND SUIT */
        };


        /// <summary>
        /// Names are case-sensitive keys: "Alpha" and "alpha" are separate entries with different
        /// code points.
        /// </summary>
        private static Dictionary<string, int> m_AllNames = new Dictionary<string, int>();
        /// <summary>
        /// Reverse lookup for code points 0 to 255, indexed by the code point itself; slots with no
        /// entity stay null.
        /// </summary>
        private static string[] m_IsoValues;
        /// <summary>
        /// Reverse lookup for code points of 256 and above.
        /// </summary>
        private static Dictionary<int, string> m_ExtValues;

        /// <summary>
        /// A duplicate name across all three tables, or a duplicate code point within EXTEND, makes
        /// Add throw and fails the type initializer, leaving the class unusable.
        /// </summary>
        static HtmlEntity()
        {
            m_IsoValues = new string[256];
            m_ExtValues = new Dictionary<int, string>();
            // New string arrays already hold null; this loop only makes the empty slots explicit.
            for (int v = 0; v < m_IsoValues.Length; v++)
                m_IsoValues[v] = null;

            {
                int n = BASIC.GetLength(0);
                for (int i = 0; i < n; i++)
                {
                    string key = (string)BASIC[i, 0];
                    int value = (int)BASIC[i, 1];
                    m_AllNames.Add(key, value);
                    // A later row with the same code point would overwrite this slot rather than
                    // throw, so the last name wins.
                    m_IsoValues[value] = key;
                }
            }
            
            {
                int n = ISO8859.GetLength(0);
                for (int i = 0; i < n; i++)
                {
                    string key = (string)ISO8859[i, 0];
                    int value = (int)ISO8859[i, 1];
                    m_AllNames.Add(key, value);
                    m_IsoValues[value] = key;
                }
            }

            {
                int n = EXTEND.GetLength(0);
                for (int i = 0; i < n; i++)
                {
                    string key = (string)EXTEND[i, 0];
                    int value = (int)EXTEND[i, 1];
                    m_AllNames.Add(key, value);
                    // Only EXTEND rows land here; a BASIC or ISO8859 value of 256 or more would
                    // overflow the array above instead.
                    m_ExtValues.Add(value, key);
                }
            }
        }

        /// <summary>
        /// Returns the entity name for a code point, or null when none exists; negative input
        /// returns null, since only 0 to 255 uses the array.
        /// </summary>
        public static string Name(int c)
        {
            // Code points below 256 are answered from the array alone and never reach the
            // dictionary.
            if ((c >= 0) && (c < 256))
                return m_IsoValues[c];
            string name;
            if (m_ExtValues.TryGetValue(c, out name))
                return name;
            return null;
        }

        /// <summary>
        /// Returns the code point for an exact, case-sensitive name, or -1 for null or unknown
        /// names.
        /// </summary>
        public static int Value(string name)
        {
            if (name == null)
                return -1;
            int value;
            if (m_AllNames.TryGetValue(name, out value))
                return value;
            return -1;
        }
    }
}
