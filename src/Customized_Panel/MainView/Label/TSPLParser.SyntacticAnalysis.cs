/*
 * Checks one command line that decode_tspl has already split into the shared token list tmp_arr
 * and turns it into a SortedList of named values: location as a Point, most options as strings,
 * stroke as a float, plus marker keys such as tspl, bar_type, solid, print, papersize and
 * direction. The first token picks a branch. Each branch checks the token count, passes the
 * arguments through replaceByVar, validates the fixed slots, then reads optional values by
 * position or by letter prefix and falls back to defaults. Any failed check returns an empty list.
 * GenerateRestoredLabel and the Restore methods read these keys by name, so a renamed key or a
 * changed value type here must be matched there. The method also changes shared state: CLS empties
 * print_obj, and an accepted assignment writes parameterTable.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Management;
using System.Globalization;


namespace Customized_Panel.MainView.Label
{
    partial class TSPLParser
    {
        /// <summary>
        /// Parses the tokens of one command line held in tmp_arr and returns its values keyed by
        /// name; an empty list means the line produced nothing to draw, either because it was
        /// rejected or because it only changes state.
        /// </summary>
        public static SortedList syntactic_analysis()
        {
            // A new list is created on every call, so a list a caller keeps is never changed by a
            // later line. Keys go in with Add, which throws on a key that is already present, so
            // any value that may be set twice is written through the indexer instead.
            SortedList sl = new SortedList();
            // With no tokens there is nothing to index, and every later branch reads tmp_arr[0]
            // without checking.
            if (tmp_arr.Count == 0) { return sl; }

            // Command words are compared with string.Equals, which is ordinal and case-sensitive.
            // Words such as cls or Text match no branch and fall through to the final return with
            // an empty list.
            if (tmp_arr[0].Equals("CLS"))
            {
                // CLS clears the collected print objects as a side effect and returns an empty
                // list, so callers must not treat an empty result as an error for this command.
                print_obj.Clear();
                // Returning here keeps CLS away from every check below. decode_tspl passes CLS,
                // PRINT and REFERENCE with the command word as the only token, so nothing after
                // the word is ever examined.
                return sl;
            }
            else if (tmp_arr[0].Equals("PRINT"))
            {
                // The key and value are the same marker string; callers test only for the presence
                // of the "print" key.
                sl.Add("print", "print");
                // A list holding only the print key carries none of the keys GenerateRestoredLabel
                // tests for (bar_type, tspl, line1, rectangle, circle), so it can never become a
                // label object.
                return sl;
            }

            // Every text and barcode command marks its result with the "tspl" key before it is
            // checked; each failure path below clears the whole list so that this marker never
            // survives on a rejected line.
            if (tmp_arr[0].Equals("TEXT") || tmp_arr[0].Equals("BLOCK") || tmp_arr[0].Equals("BARCODE") || tmp_arr[0].Equals("AZTEC") || tmp_arr[0].Equals("CODABLOCK") || tmp_arr[0].Equals("DMATRIX") || tmp_arr[0].Equals("MAXICODE") || tmp_arr[0].Equals("MPDF417") || tmp_arr[0].Equals("PDF417") || tmp_arr[0].Equals("QRCODE") || tmp_arr[0].Equals("RSS") || tmp_arr[0].Equals("TLC39"))
            {
                // GenerateRestoredLabel sends a list that has tspl but no bar_type to RestoreBlock
                // when it also has a width key, and to RestoreText otherwise.
                sl.Add("tspl", "tspl");

                // TEXT layout: x, y, font, rotation, x-multiplier, y-multiplier, an optional
                // alignment, then quoted content; 8 tokens without alignment and 9 with it.
                if (tmp_arr[0].Equals("TEXT"))
                {
                    // The minimum count is checked before variable replacement because the
                    // replacement loop and the checks index up to tmp_arr[7].
                    if (tmp_arr.Count < 8)
                    {
                        // The count includes the command word in slot 0. For example, TEXT
                        // 10,20,"3",0,1,1,"AB" yields TEXT, 10, 20, "3", 0, 1, 1 and "AB", exactly
                        // 8 tokens.
                        sl.Clear();
                        return sl;
                    }

                    // Variables are replaced before any numeric check, so a name that holds a
                    // number passes as that number; a name with no value has to fail the checks on
                    // its own.
                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // Rotation must be exactly one of the four quarter turns written as text, so
                    // "090" or "90.0" is rejected.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[4].Equals("0") || tmp_arr[4].Equals("90") || tmp_arr[4].Equals("180") || tmp_arr[4].Equals("270")) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[5]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[6]))
                    {
                        // The font in slot 3 is not tested here. Any token is accepted as a font
                        // name; only its quotes are removed below.
                        sl.Clear();
                        return sl;
                    }
                    // The position is stored as a Point object, not as text. RestoreText,
                    // RestoreBlock and RestoreBarcode cast it back to Point and keep its ToString
                    // form as ObjectLocation.
                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // Quotes are stripped from the font name, so "0" and 0 both yield the font 0
                    // compared below.
                    tmp_arr[3] = tmp_arr[3].Replace("\"", "");
                    // RestoreText checks this unquoted name against the fonts 0 to 8 and
                    // ROMAN.TTF. Any other name, such as ARIAL.TTF, is restored as a download
                    // font.
                    sl.Add("font", tmp_arr[3]);
                    // The rotation is kept as the text that passed the quarter-turn test.
                    // RestoreText converts it with ToInt and turns the drawn preview bitmap by 90,
                    // 180 or 270 degrees to match.
                    sl.Add("rotate", tmp_arr[4]);
                    // A negative multiplier, for example -2 on the x axis, rejects the whole line
                    // even though location, font and rotate are already in sl. The Clear below
                    // discards them.
                    if (Convert.ToInt32(tmp_arr[5], CultureInfo.InvariantCulture) < 0 || Convert.ToInt32(tmp_arr[6], CultureInfo.InvariantCulture) < 0)
                    {
                        sl.Clear();
                        return sl;
                    }
                    // Only font 0 and ROMAN.TTF may use multipliers above 10; every other font is
                    // limited to 0..10 on both axes.
                    if (!tmp_arr[3].Equals("0") && !tmp_arr[3].Equals("ROMAN.TTF"))
                    {
                        // For example, font "3" with a y-multiplier of 12 is rejected here, while
                        // font "0" with the same 12 continues.
                        if (Convert.ToInt32(tmp_arr[5], CultureInfo.InvariantCulture) > 10 || Convert.ToInt32(tmp_arr[6], CultureInfo.InvariantCulture) > 10)
                        {
                            sl.Clear();
                            return sl;
                        }
                    }
                    // The multipliers stay strings. RestoreText turns them into X_Mul and Y_Mul
                    // with ToInt and passes them to TextBitmap, which draws the preview at that
                    // scale.
                    sl.Add("multi-x", tmp_arr[5]);
                    sl.Add("multi-y", tmp_arr[6]);
                    // With exactly 9 tokens, slot 7 is alignment and slot 8 is content; any other
                    // count reaching here is read as the 8-token form, so content is always taken
                    // from slot 7.
                    if (tmp_arr.Count == 9)
                    {
                        // Alignment must be exactly one of the strings 0, 1, 2 or 3. This test
                        // runs after replaceByVar, so it sees the token as replaced.
                        if (!tmp_arr[7].Equals("0") && !tmp_arr[7].Equals("1") && !tmp_arr[7].Equals("2") && !tmp_arr[7].Equals("3"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // RestoreText reads align with ToInt into Alignment, so the value kept
                        // here must be a plain integer string.
                        sl.Add("align", tmp_arr[7]);
                        // The content token must start and end with a double quote; the quotes are
                        // cut off, so "\"ABC\"" gives ABC and a lone "\"" gives an empty string.
                        if (!tmp_arr[8][0].Equals('\"') || !tmp_arr[8][tmp_arr[8].Length - 1].Equals('\"'))
                        {
                            // The content is accepted only if its first and last characters are
                            // double quotes. decode_tspl keeps a quoted string as one token with
                            // its quotes, so a normal quoted argument reaches this point as a
                            // single token.
                            sl.Clear();
                            return sl;
                        }
                        // Any \["] sequence in the content is kept as typed. TextBitmap turns each
                        // one back into a double quote only when the preview is drawn.
                        sl.Add("content", tmp_arr[8].Substring(1, tmp_arr[8].Length - 2));
                    }
                    else
                    {
                        // The default is added because RestoreText reads align without checking
                        // that the key exists.
                        sl.Add("align", "0");
                        if (!tmp_arr[7][0].Equals('\"') || !tmp_arr[7][tmp_arr[7].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Unlike BARCODE and QRCODE, TEXT content is stored without rewriting
                        // inner quotes, carriage returns or line feeds.
                        sl.Add("content", tmp_arr[7].Substring(1, tmp_arr[7].Length - 2));
                    }
                }
                else if (tmp_arr[0].Equals("BLOCK"))
                {
                    // BLOCK layout: x, y, width, height, font, rotation, x-multiplier,
                    // y-multiplier, then up to three optional values (space, alignment, fit) in
                    // that order, and quoted content last; 10 to 13 tokens.
                    if (tmp_arr.Count < 10)
                    {
                        // A BLOCK needs the command word, eight fixed arguments and the content.
                        // For example, BLOCK 0,0,300,100,"3",0,1,1,"Hi" gives 10 tokens.
                        sl.Clear();
                        return sl;
                    }

                    // Replacement covers every slot, the content included. It runs after the count
                    // check, so every index read below exists.
                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // Width and height in slots 3 and 4 must pass the numeric test, as must x, y
                    // and both multipliers. The font in slot 5 is free text.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !(tmp_arr[6].Equals("0") || tmp_arr[6].Equals("90") || tmp_arr[6].Equals("180") || tmp_arr[6].Equals("270")) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[7]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[8]))
                    {
                        sl.Clear();
                        return sl;
                    }
                    // The position becomes a Point at once. Width and height stay strings until
                    // RestoreBlock builds a Size from them with ToInt.
                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // GenerateRestoredLabel uses the width key to tell a block from plain text.
                    // Without this key, every BLOCK would be restored as a TEXT object.
                    sl.Add("width", tmp_arr[3]);
                    sl.Add("height", tmp_arr[4]);
                    tmp_arr[5] = tmp_arr[5].Replace("\"", "");
                    // RestoreBlock copies this name straight into FontTypeface. It does not split
                    // built-in fonts from download fonts the way RestoreText does.
                    sl.Add("font", tmp_arr[5]);
                    sl.Add("rotate", tmp_arr[6]);
                    // This is the same sign test as in TEXT, applied to the multipliers in slots 7
                    // and 8.
                    if (Convert.ToInt32(tmp_arr[7], CultureInfo.InvariantCulture) < 0 || Convert.ToInt32(tmp_arr[8], CultureInfo.InvariantCulture) < 0)
                    {
                        sl.Clear();
                        return sl;
                    }
                    // Multipliers are limited to 10 for every font except 0 and ROMAN.TTF.
                    if (!tmp_arr[5].Equals("0") && !tmp_arr[5].Equals("ROMAN.TTF"))
                    {
                        // For example, font "2" with an x-multiplier of 11 is rejected, while
                        // ROMAN.TTF with 11 continues.
                        if (Convert.ToInt32(tmp_arr[7], CultureInfo.InvariantCulture) > 10 || Convert.ToInt32(tmp_arr[8], CultureInfo.InvariantCulture) > 10)
                        {
                            sl.Clear();
                            return sl;
                        }
                    }
                    // RestoreBlock reads both multipliers back with ToInt into X_Mul and Y_Mul.
                    sl.Add("multi-x", tmp_arr[7]);
                    sl.Add("multi-y", tmp_arr[8]);
                    // Defaults are added first and then overwritten by index, so optional values
                    // never cause a duplicate key in Add.
                    sl.Add("space", "0");
                    // RestoreBlock reads space as LineSpace and align as Alignment with ToInt.
                    // These defaults let those reads work on a 10-token line that gives neither
                    // value.
                    sl.Add("align", "0");
                    sl.Add("fit", "0");
                    // The optional values are positional: 11 tokens add space, 12 add space and
                    // alignment, 13 add all three. More than 13 tokens pass with no content key.
                    if (tmp_arr.Count == 10)
                    {
                        // With 10 tokens no optional values are present, so slot 9 must be the
                        // quoted content.
                        if (!tmp_arr[9][0].Equals('\"') || !tmp_arr[9][tmp_arr[9].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Only the first and last characters are cut off. The text between them,
                        // including any \["] sequence, is kept as written.
                        sl.Add("content", tmp_arr[9].Substring(1, tmp_arr[9].Length - 2));
                    }
                    else if (tmp_arr.Count == 11)
                    {
                        // With 11 tokens, slot 9 is the line spacing and must be numeric. For
                        // example, a trailing 4,"Hi" sets space to 4.
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[9]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The indexer is used because the default space key already exists and Add
                        // would throw.
                        sl["space"] = tmp_arr[9];
                        // In every accepted form the content is the last token: slot 10 here, slot
                        // 11 with an alignment, and slot 12 with a fit value.
                        if (!tmp_arr[10][0].Equals('\"') || !tmp_arr[10][tmp_arr[10].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl.Add("content", tmp_arr[10].Substring(1, tmp_arr[10].Length - 2));
                    }
                    else if (tmp_arr.Count == 12)
                    {
                        // With 12 tokens, slot 9 is the spacing, slot 10 the alignment and slot 11
                        // the content.
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[9]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl["space"] = tmp_arr[9];
                        // Alignment is checked against the same four codes as in TEXT.
                        if (!tmp_arr[10].Equals("0") && !tmp_arr[10].Equals("1") && !tmp_arr[10].Equals("2") && !tmp_arr[10].Equals("3"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // This overwrites the default 0 that was added before the count was
                        // tested.
                        sl["align"] = tmp_arr[10];
                        if (!tmp_arr[11][0].Equals('\"') || !tmp_arr[11][tmp_arr[11].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl.Add("content", tmp_arr[11].Substring(1, tmp_arr[11].Length - 2));
                    }
                    else if (tmp_arr.Count == 13)
                    {
                        // With 13 tokens, spacing, alignment and fit sit in slots 9 to 11, and the
                        // content in slot 12.
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[9]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl["space"] = tmp_arr[9];
                        if (!tmp_arr[10].Equals("0") && !tmp_arr[10].Equals("1") && !tmp_arr[10].Equals("2") && !tmp_arr[10].Equals("3"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl["align"] = tmp_arr[10];
                        // A fit value of 2, or any text other than 0 or 1, rejects the whole
                        // block, even though spacing and alignment have already passed.
                        if (!tmp_arr[11].Equals("0") && !tmp_arr[11].Equals("1"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Fit only accepts 0 or 1.
                        sl["fit"] = tmp_arr[11];
                        if (!tmp_arr[12][0].Equals('\"') || !tmp_arr[12][tmp_arr[12].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // RestoreBlock casts content to string and copies it into both TextContent
                        // and PreviewText.
                        sl.Add("content", tmp_arr[12].Substring(1, tmp_arr[12].Length - 2));
                    }
                }
                else if (tmp_arr[0].Equals("BARCODE"))
                {
                    // BARCODE layout: x, y, type, height, human readable (0..3), rotation, narrow,
                    // wide, an optional alignment, then quoted content; 10 or 11 tokens.
                    if (tmp_arr.Count < 10)
                    {
                        // For example, BARCODE 10,10,"128",50,1,0,2,4,0,"AB" has 11 tokens: x, y,
                        // type, height, readable, rotation, narrow, wide, alignment and content
                        // after the word.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // The symbology in slot 3 is not checked here. RestoreBarcode looks it up in
                    // TSPLBarcodeDatas and returns null for a name it cannot find, so an unknown
                    // type is parsed but never becomes a label object.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !(tmp_arr[5].Equals("0") || tmp_arr[5].Equals("1") || tmp_arr[5].Equals("2") || tmp_arr[5].Equals("3")) || !(tmp_arr[6].Equals("0") || tmp_arr[6].Equals("90") || tmp_arr[6].Equals("180") || tmp_arr[6].Equals("270")) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[7]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[8]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    // Location is added first, then the remaining keys in slot order. Apart from
                    // location, every value in this branch is a string.
                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // The symbology name is stored without its quotes, so a quoted and an unquoted
                    // type give the same key.
                    tmp_arr[3] = tmp_arr[3].Replace("\"", "");
                    // RestoreBarcode uses type as the lookup name only when bar_type is BARCODE.
                    // For the other symbologies, the bar_type value itself is the name it looks
                    // up.
                    sl.Add("type", tmp_arr[3]);
                    // In RestoreBarcode's default case, which covers BARCODE, height becomes
                    // Option2 and readable becomes Option1.
                    sl.Add("height", tmp_arr[4]);
                    sl.Add("readable", tmp_arr[5]);
                    sl.Add("rotate", tmp_arr[6]);
                    // SplitRatio later reduces narrow and wide. For example, narrow 3 and wide 6
                    // share the divisor 3, which gives ratio 1:2 and multiplier 3.
                    sl.Add("narrow", tmp_arr[7]);
                    sl.Add("wide", tmp_arr[8]);
                    // Only a count of exactly 11 makes slot 9 an alignment. Any other count from
                    // 10 up is read as the 10-token form, with the content in slot 9.
                    if (tmp_arr.Count == 11)
                    {
                        if (!tmp_arr[9].Equals("0") && !tmp_arr[9].Equals("1") && !tmp_arr[9].Equals("2") && !tmp_arr[9].Equals("3"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // RestoreBarcode's default case puts this alignment in Option5.
                        sl.Add("align", tmp_arr[9]);
                        if (!tmp_arr[10][0].Equals('\"') || !tmp_arr[10][tmp_arr[10].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Inner double quotes are rewritten as \["] in the stored content. This
                        // form only escapes quotes; the 10-token form below also rewrites CR and
                        // LF.
                        sl.Add("content", tmp_arr[10].Substring(1, tmp_arr[10].Length - 2).Replace("\"", "\\[\"]"));
                    }
                    else
                    {
                        // The default alignment 0 lets RestoreBarcode read align on a 10-token
                        // line without a missing key.
                        sl.Add("align", "0");
                        if (!tmp_arr[9][0].Equals('\"') || !tmp_arr[9][tmp_arr[9].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // CR becomes \[R] and LF becomes \[L], so a line break in the content
                        // survives as text in the stored value.
                        sl.Add("content", tmp_arr[9].Substring(1, tmp_arr[9].Length - 2).Replace("\"", "\\[\"]").Replace("\r", "\\[R]").Replace("\n", "\\[L]"));
                    }

                    // This key is added last, after every check has passed. GenerateRestoredLabel
                    // tests for bar_type before tspl, so this key is what routes the list to
                    // RestoreBarcode.
                    sl.Add("bar_type", "BARCODE");
                }
                else if (tmp_arr[0].Equals("AZTEC"))
                {
                    // AZTEC layout: x, y, rotation, then optional size, error control, flag, menu,
                    // multiplier and reverse in that order, and the data last.
                    if (tmp_arr.Count < 5)
                    {
                        // At least the word, x, y, rotation and the data must be present. AZTEC
                        // 10,10,0,"ABC" is the shortest accepted form.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // Only x, y and rotation are fixed. Every later slot is optional and is
                    // checked below, one at a time.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[3].Equals("0") || tmp_arr[3].Equals("90") || tmp_arr[3].Equals("180") || tmp_arr[3].Equals("270")))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // RestoreBarcode copies the rotation to Rotate with ToInt. Unlike the other
                    // AZTEC values, it does not go into an Option field.
                    sl.Add("rotate", tmp_arr[3]);
                    // Each optional value is present only if enough tokens follow it to leave the
                    // last token as data. For example, with 6 tokens, slot 4 is the size and slot
                    // 5 is the data, so error control falls back to 0.
                    if (tmp_arr.Count > 5)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // RestoreBarcode puts size in Option1. Without this slot, size defaults to
                        // 6.
                        sl.Add("size", tmp_arr[4]);
                    }
                    else { sl.Add("size", "6"); }
                    if (tmp_arr.Count > 6)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // ecp becomes Option2. For example, AZTEC 10,10,0,6,20,"A" has 7 tokens
                        // and sets size 6 and error control 20, while flag, menu, multiplier and
                        // reverse keep their defaults.
                        sl.Add("ecp", tmp_arr[5]);
                    }
                    else { sl.Add("ecp", "0"); }
                    if (tmp_arr.Count > 7)
                    {
                        if (!tmp_arr[6].Equals("0") && !tmp_arr[6].Equals("1"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The flag may only be 0 or 1. It becomes Option3.
                        sl.Add("flg", tmp_arr[6]);
                    }
                    else { sl.Add("flg", "0"); }
                    if (tmp_arr.Count > 8)
                    {
                        if (!tmp_arr[7].Equals("0") && !tmp_arr[7].Equals("1"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The menu value is also limited to 0 or 1. It becomes Option4.
                        sl.Add("menu", tmp_arr[7]);
                    }
                    else { sl.Add("menu", "0"); }
                    if (tmp_arr.Count > 9)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[8]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The multiplier becomes Option5 and defaults to 1 when absent.
                        sl.Add("multi", tmp_arr[8]);
                    }
                    else { sl.Add("multi", "1"); }
                    if (tmp_arr.Count > 10)
                    {
                        if (!tmp_arr[9].Equals("0") && !tmp_arr[9].Equals("1"))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Reverse may be 0 or 1 and becomes Option6. With all six options given,
                        // the data sits in slot 10.
                        sl.Add("rev", tmp_arr[9]);
                    }
                    else { sl.Add("rev", "0"); }
                    // A quoted last token with fewer than 12 tokens is taken as plain content
                    // without its quotes.
                    if (tmp_arr[tmp_arr.Count - 1].IndexOf('\"') == 0 && tmp_arr.Count < 12)
                    {
                        // IndexOf('"') == 0 already holds on this path, so this test adds only the
                        // requirement of a closing quote.
                        if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The content keeps its inner text as written. AZTEC does not escape
                        // quotes the way BARCODE and QRCODE do.
                        sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    }
                    else if (tmp_arr.Count == 12)
                    {
                        // Twelve tokens is the unquoted form. decode_tspl cuts the line after its
                        // tenth comma and appends the rest as one token, so slot 10 holds the data
                        // length and slot 11 the raw data, which may itself contain commas.
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[tmp_arr.Count - 2]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The length must match exactly. 5 with ABCDE is accepted, but 5 with ABCD
                        // or with ABCDEF is rejected. Nothing is trimmed here, unlike MAXICODE and
                        // PDF417.
                        if (tmp_arr[tmp_arr.Count - 1].Length != Convert.ToInt32(tmp_arr[tmp_arr.Count - 2], CultureInfo.InvariantCulture))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Raw data is stored whole, since this form has no surrounding quotes to
                        // remove.
                        sl.Add("content", tmp_arr[tmp_arr.Count - 1]);
                    }
                    else
                    {
                        // An unquoted last token on a line of fewer than 12 tokens ends here, as
                        // does any line of more than 12 tokens.
                        sl.Clear();
                        return sl;
                    }
                    // RestoreBarcode reads size, ecp, flg, menu, multi and rev without checking
                    // that they exist, which is why each one was given a default above.
                    sl.Add("bar_type", "AZTEC");
                }
                else if (tmp_arr[0].Equals("CODABLOCK"))
                {
                    // CODABLOCK layout: x, y, rotation, optional row height (default 8), optional
                    // module width (default 2), then quoted content. Tokens beyond slot 5 and
                    // before the last are ignored.
                    if (tmp_arr.Count < 5)
                    {
                        // The shortest form is CODABLOCK x,y,rotation,"data", which is five
                        // tokens.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // Only the position and the rotation are required fixed values.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[3].Equals("0") || tmp_arr[3].Equals("90") || tmp_arr[3].Equals("180") || tmp_arr[3].Equals("270")))
                    {
                        sl.Clear();
                        return sl;
                    }
                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    sl.Add("rotate", tmp_arr[3]);
                    if (tmp_arr.Count > 5)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // RestoreBarcode puts the row height in Option1. It defaults to 8.
                        sl.Add("height", tmp_arr[4]);
                    }
                    else { sl.Add("height", "8"); }
                    if (tmp_arr.Count > 6)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // The module width is kept under narrow and becomes Option2. With six
                        // tokens only the row height is given, so this stays at 2.
                        sl.Add("narrow", tmp_arr[5]);
                    }
                    else { sl.Add("narrow", "2"); }
                    // Content is always taken from the last token, so CODABLOCK 0,0,0,"A" and
                    // CODABLOCK 0,0,0,8,2,"A" both store A.
                    if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                    {
                        sl.Clear();
                        return sl;
                    }
                    sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    sl.Add("bar_type", "CODABLOCK");
                }
                else if (tmp_arr[0].Equals("DMATRIX"))
                {
                    // DMATRIX layout: x, y, width, height, then options, then quoted content last.
                    // Defaults are set first and then overwritten by index.
                    if (tmp_arr.Count < 6)
                    {
                        // Six tokens is the minimum: the word, x, y, width, height and the quoted
                        // content.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // Width and height must be numeric, as must the position.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // RestoreBarcode puts width in Option2 and height in Option3.
                    sl.Add("width", tmp_arr[3]);
                    sl.Add("height", tmp_arr[4]);
                    // c and x default to 0 and 4 and become Option4 and Option5. rotate defaults
                    // to 0 because the fixed slots hold no rotation.
                    sl.Add("c", "0");
                    sl.Add("x", "4");
                    sl.Add("a", "0");
                    sl.Add("rotate", "0");
                    sl.Add("col", "0");
                    // RestoreBarcode shows a row of 0 as Auto. Any other row is shown as row x
                    // col, such as 16 x 16.
                    sl.Add("row", "0");
                    // With exactly six tokens there are no options, and the defaults above stand.
                    if (tmp_arr.Count > 6)
                    {
                        // Options run from slot 5 to the token before the content. Each is a
                        // one-letter prefix followed by a number: c, x, r for rotation, or a. A
                        // bare number pair sets row then column.
                        for (int i = 5; i < tmp_arr.Count - 1; i++)
                        {
                            // LastIndexOf(...) == 0 holds only when the letter appears at the
                            // start and nowhere else in the token, so "c12" matches but "cc1" does
                            // not.
                            if (tmp_arr[i].LastIndexOf("c") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // A later option with the same letter overwrites an earlier
                                    // one. For example, c1 followed by c2 leaves c at 2.
                                    sl["c"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("x") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // x becomes Option5 in RestoreBarcode. For example, x8 sets it
                                    // to 8.
                                    sl["x"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("r") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // An r option is the only way to give DMATRIX a rotation. It
                                    // replaces the default 0 and reaches barcode.Rotate through
                                    // ToInt.
                                    sl["rotate"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("a") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["a"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i]) && global::Customized_Panel.Global.IsNumeric(tmp_arr[i + 1]))
                            {
                                // Two plain numbers in a row, such as 24,24, set the row and then
                                // the column. The i++ consumes the second number, so the loop
                                // moves past both.
                                sl["row"] = tmp_arr[i];
                                i++;
                                sl["col"] = tmp_arr[i];
                            }
                            else
                            {
                                // Any token that is neither a known prefix nor the start of a
                                // number pair rejects the line. An option such as d5 is one
                                // example.
                                sl.Clear();
                                return sl;
                            }
                        }
                    }
                    if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                    {
                        sl.Clear();
                        return sl;
                    }
                    // DMATRIX content is stored with its inner text unchanged.
                    sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    sl.Add("bar_type", "DMATRIX");
                }
                else if (tmp_arr[0].Equals("MAXICODE"))
                {
                    // MAXICODE layout: x, y, mode (2..5), then per-mode values, then the data.
                    // Rotation is always 0 for this symbology.
                    if (tmp_arr.Count < 4)
                    {
                        // Four tokens is the least for any mode: the word, x, y and the mode.
                        // Modes 2 and 3 need more tokens, checked below.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // The mode must be exactly 2, 3, 4 or 5. Any other mode number rejects the
                    // line.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[3].Equals("2") || tmp_arr[3].Equals("3") || tmp_arr[3].Equals("4") || tmp_arr[3].Equals("5")))
                    {
                        sl.Clear();
                        return sl;
                    }
                    // rotate is fixed at 0 because the command has no rotation slot, and
                    // RestoreBarcode reads rotate for every barcode.
                    sl.Add("rotate", "0");
                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // In RestoreBarcode, mode becomes Option1, class Option2, country Option3 and
                    // post Option4.
                    sl.Add("mode", tmp_arr[3]);
                    // Modes 2 and 3 need class, country and postcode in slots 4..6, so there must
                    // be at least 8 tokens.
                    if (tmp_arr[3].Equals("2") || tmp_arr[3].Equals("3"))
                    {
                        // For example, MAXICODE 10,10,2,300,840,"12345","data" has exactly 8
                        // tokens.
                        if (tmp_arr.Count < 8)
                        {
                            sl.Clear();
                            return sl;
                        }

                        // The postcode in slot 6 is not tested numerically. It is stored without
                        // its quotes.
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                        {
                            sl.Clear();
                            return sl;
                        }

                        sl.Add("class", tmp_arr[4]);
                        sl.Add("country", tmp_arr[5]);
                        // Removing the quotes stores "12345" as 12345, which RestoreBarcode puts
                        // in Option4.
                        sl.Add("post", tmp_arr[6].Replace("\"", ""));
                    }
                    else
                    {
                        // Modes 4 and 5 need at least the data after the mode, which makes five
                        // tokens in all.
                        if (tmp_arr.Count < 5)
                        {
                            sl.Clear();
                            return sl;
                        }

                        // In modes 4 and 5, an extra token of the form L<n> gives the length of
                        // unquoted data. Its number is stored under both "class" and "L". Without
                        // it the class defaults to 001.
                        if (tmp_arr.Count > 5)
                        {
                            // A zero-length token is rejected before its first character is read.
                            if (tmp_arr[4].Length < 1)
                            {
                                sl.Clear();
                                return sl;
                            }
                            // The option must be an L followed by a number, such as L5. A token
                            // such as 5 or X5 rejects the line.
                            if (tmp_arr[4][0] != 'L' || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4].Substring(1)))
                            {
                                sl.Clear();
                                return sl;
                            }
                            // The length is stored twice. class feeds RestoreBarcode's Option2,
                            // and L sends the content step below down the unquoted path.
                            sl.Add("class", tmp_arr[4].Substring(1));
                            sl.Add("L", tmp_arr[4].Substring(1));
                        }
                        else { sl.Add("class", "001"); }

                        // Modes 4 and 5 carry no country or postcode, so both get fixed values
                        // that RestoreBarcode can still read.
                        sl.Add("country", "0");
                        sl.Add("post", String.Empty);
                    }
                    // Data is taken as quoted text unless an L length was given. With L, the data
                    // must be at least n characters long and is cut to exactly n. For example, L3
                    // with ABCDE stores ABC.
                    if (tmp_arr[tmp_arr.Count - 1].IndexOf('\"') == 0 && !sl.Contains("L"))
                    {
                        // Quoted data is accepted only when no L option was given. With an L
                        // option, decode_tspl can append the unquoted data as a single last token.
                        if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    }
                    else
                    {
                        // The required length is read again from slot 4, the same L token that set
                        // the L key. For example, L5 with ABC is rejected.
                        if (tmp_arr[tmp_arr.Count - 1].Length < Convert.ToInt32(tmp_arr[4].Substring(1), CultureInfo.InvariantCulture))
                        {
                            sl.Clear();
                            return sl;
                        }
                        if (tmp_arr[tmp_arr.Count - 1].Length > Convert.ToInt32(tmp_arr[4].Substring(1), CultureInfo.InvariantCulture))
                        {
                            // Extra characters are dropped without any error, so the stored
                            // content is never longer than the L value.
                            tmp_arr[tmp_arr.Count - 1] = tmp_arr[tmp_arr.Count - 1].Substring(0, Convert.ToInt32(tmp_arr[4].Substring(1), CultureInfo.InvariantCulture));
                        }
                        sl.Add("content", tmp_arr[tmp_arr.Count - 1]);
                    }
                    sl.Add("bar_type", "MAXICODE");
                }
                else if (tmp_arr[0].Equals("MPDF417"))
                {
                    // MPDF417 layout: x, y, rotation, options W, H and C (defaults 1, 10 and 0),
                    // then quoted content. Any other option letter rejects the line.
                    if (tmp_arr.Count < 5)
                    {
                        // Five tokens is the least: the word, x, y, rotation and the quoted
                        // content.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[3].Equals("0") || tmp_arr[3].Equals("90") || tmp_arr[3].Equals("180") || tmp_arr[3].Equals("270")))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    sl.Add("rotate", tmp_arr[3]);
                    // When the line gives no options, the defaults W 1, H 10 and C 0 become
                    // Option1 to Option3 in RestoreBarcode.
                    sl.Add("W", "1");
                    sl.Add("H", "10");
                    sl.Add("C", "0");
                    if (tmp_arr.Count > 5)
                    {
                        // Options sit between the rotation and the content, in slots 4 up to the
                        // one before last. Each must start with W, H or C, and that letter must
                        // not appear anywhere else in the token.
                        for (int i = 4; i < tmp_arr.Count - 1; i++)
                        {
                            if (tmp_arr[i].LastIndexOf("W") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // Repeated letters overwrite each other. For example, W2
                                    // followed by W3 leaves W at 3.
                                    sl["W"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("H") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["H"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("C") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["C"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else
                            {
                                // Any other letter, or a bare number, rejects the line. For
                                // example, R2 is accepted by PDF417 but rejected here.
                                sl.Clear();
                                return sl;
                            }
                        }
                    }

                    if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                    {
                        sl.Clear();
                        return sl;
                    }
                    // The content is stored as written, without escaping quotes.
                    sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    sl.Add("bar_type", "MPDF417");
                }
                else if (tmp_arr[0].Equals("PDF417"))
                {
                    // PDF417 layout: x, y, width, height, rotation, options, then the data last. E
                    // starts at -1, which differs from the 0 default of the other options.
                    if (tmp_arr.Count < 7)
                    {
                        // Seven tokens is the least: the word, x, y, width, height, rotation and
                        // the data.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // Here the rotation sits in slot 5, after the area. In MPDF417 it directly
                    // follows x and y.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !(tmp_arr[5].Equals("0") || tmp_arr[5].Equals("90") || tmp_arr[5].Equals("180") || tmp_arr[5].Equals("270")))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // RestoreBarcode puts width in Option3 and height in Option4.
                    sl.Add("width", tmp_arr[3]);
                    sl.Add("height", tmp_arr[4]);
                    sl.Add("rotate", tmp_arr[5]);
                    // W and H default to 0, which RestoreBarcode shows as Auto.
                    sl.Add("W", "0");
                    sl.Add("H", "0");
                    // RestoreBarcode shows E as Auto only while it is still -1, so an explicit E0
                    // stays 0.
                    sl.Add("E", "-1");
                    // RestoreBarcode shows T as 0 when it is 0 and as 1 for any other value, so T5
                    // becomes 1 in the editor.
                    sl.Add("T", "0");
                    // R and C become Option7 and Option8 unchanged.
                    sl.Add("R", "0");
                    sl.Add("C", "0");
                    // With seven tokens there are no options, and every default stands.
                    if (tmp_arr.Count > 7)
                    {
                        // Options run from slot 6 to the token before the data. Unlike MPDF417 and
                        // QRCODE, a token that matches none of the letters below is passed over
                        // without rejecting the line.
                        for (int i = 6; i < tmp_arr.Count - 1; i++)
                        {
                            if (tmp_arr[i].LastIndexOf("W") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["W"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("H") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["H"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("E") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // For example, E2 replaces the -1 default, so RestoreBarcode
                                    // shows 2 instead of Auto.
                                    sl["E"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("T") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["T"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("R") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["R"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("C") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["C"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("P") == 0)
                            {
                                // Options starting with P are accepted and skipped without storing
                                // anything.
                                continue;
                            }
                            else if (tmp_arr[i].LastIndexOf("U") == 0)
                            {
                                // The U option takes three tokens: its own number, then two more
                                // numbers. They are stored as U_X, U_Y and U_C, and i += 2 skips
                                // the two extra tokens.
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)) && global::Customized_Panel.Global.IsNumeric(tmp_arr[i + 1]) && global::Customized_Panel.Global.IsNumeric(tmp_arr[i + 2]))
                                {
                                    // For example, U1,2,3 stores U_X as 1, U_Y as 2 and U_C as 3.
                                    sl["U_X"] = tmp_arr[i].Substring(1);
                                    sl["U_Y"] = tmp_arr[i + 1];
                                    sl["U_C"] = tmp_arr[i + 2];
                                    // Skipping two slots keeps the loop from reading the two
                                    // numbers as options of their own.
                                    i += 2;
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("L") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // An L option switches the data to the unquoted form.
                                    // decode_tspl can cut such a line after the comma that follows
                                    // the first L and append the rest, commas included, as the
                                    // last token.
                                    sl["L"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                        }

                    }
                    // The quoted form is used unless L was given. With L, the unquoted data must
                    // be at least L characters long and is cut to exactly L characters.
                    if (tmp_arr[tmp_arr.Count - 1].IndexOf('\"') == 0 && !sl.Contains("L"))
                    {
                        if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Quoted data is stored without escaping.
                        sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    }
                    else
                    {
                        // The data must be at least L characters long. For example, L4 with ABC is
                        // rejected here.
                        if (tmp_arr[tmp_arr.Count - 1].Length < Convert.ToInt32((String)sl["L"], CultureInfo.InvariantCulture))
                        {
                            sl.Clear();
                            return sl;
                        }
                        if (tmp_arr[tmp_arr.Count - 1].Length > Convert.ToInt32((String)sl["L"], CultureInfo.InvariantCulture))
                        {
                            // For example, L4 with ABCDEF stores ABCD.
                            tmp_arr[tmp_arr.Count - 1] = tmp_arr[tmp_arr.Count - 1].Substring(0, Convert.ToInt32((String)sl["L"], CultureInfo.InvariantCulture));
                        }
                        sl.Add("content", tmp_arr[tmp_arr.Count - 1]);
                    }
                    sl.Add("bar_type", "PDF417");
                }
                else if (tmp_arr[0].Equals("QRCODE"))
                {
                    // QRCODE layout: x, y, error level (L, M, Q or H), cell width, mode (A or M),
                    // rotation, optional J, M, S and X values, then quoted content. Inner quotes
                    // are escaped as \["].
                    if (tmp_arr.Count < 7)
                    {
                        // For example, QRCODE 10,10,M,4,A,0,"ABC" has 8 tokens: x, y, error level,
                        // cell width, mode and rotation after the word, then the content.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // The error level and the mode are compared as exact upper-case letters. The
                    // cell width in slot 4 must be numeric.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !(tmp_arr[3].Equals("L") || tmp_arr[3].Equals("M") || tmp_arr[3].Equals("Q") || tmp_arr[3].Equals("H")) || !(tmp_arr[5].Equals("A") || tmp_arr[5].Equals("M")) || !(tmp_arr[6].Equals("0") || tmp_arr[6].Equals("90") || tmp_arr[6].Equals("180") || tmp_arr[6].Equals("270")))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // RestoreBarcode matches ecc against the start of each entry in the editor's
                    // level list, so Q becomes "Q: 25%".
                    sl.Add("ecc", tmp_arr[3]);
                    sl.Add("size", tmp_arr[4]);
                    // RestoreBarcode turns mode A into input-mode index 0 and M into 1.
                    sl.Add("mode", tmp_arr[5]);
                    sl.Add("rotate", tmp_arr[6]);

                    // With eight tokens, the eighth is the content, so the option loop below only
                    // does work from nine tokens up.
                    if (tmp_arr.Count >= 8)
                    {
                        // The loop stops before the last token because that token is always the
                        // content. The optional values only get keys when they are given; they
                        // have no defaults.
                        for (int i = 7; i < tmp_arr.Count - 1; i++)
                        {
                            if (tmp_arr[i].LastIndexOf("J") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["J"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("M") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    // When the M, S and X keys are missing, RestoreBarcode uses 2,
                                    // 7 and 0 instead, so none of them needs a default here.
                                    sl["M"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("S") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["S"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else if (tmp_arr[i].LastIndexOf("X") == 0)
                            {
                                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[i].Substring(1)))
                                {
                                    sl["X"] = tmp_arr[i].Substring(1);
                                }
                                else
                                {
                                    sl.Clear();
                                    return sl;
                                }
                            }
                            else
                            {
                                // Any option letter other than J, M, S or X rejects the line.
                                sl.Clear();
                                return sl;
                            }
                        }
                    }
                    if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                    {
                        sl.Clear();
                        return sl;
                    }
                    // Each double quote left inside the content is rewritten as \["], the same
                    // escape that the BARCODE branch writes and that TextBitmap turns back into a
                    // quote.
                    sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2).Replace("\"", "\\[\"]"));
                    sl.Add("bar_type", "QRCODE");
                }
                else if (tmp_arr[0].Equals("RSS"))
                {
                    // RSS layout: x, y, symbology, rotation, pixel multiplier, separator height,
                    // an optional eighth value, then quoted content.
                    if (tmp_arr.Count < 8)
                    {
                        // Eight tokens is the least: the word, x, y, symbology, rotation, pixel
                        // multiplier, separator height and the content.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    // The symbology in slot 3 is not checked against any list. Only its quotes are
                    // removed below.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[4].Equals("0") || tmp_arr[4].Equals("90") || tmp_arr[4].Equals("180") || tmp_arr[4].Equals("270")) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[5]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[6]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    // sym is compared below with RSSEXP, UCC128CCA and UCC128CCC as exact text,
                    // which is why the quotes are removed first.
                    String sym = tmp_arr[3].Replace("\"", "");
                    sl.Add("sym", sym);
                    sl.Add("rotate", tmp_arr[4]);
                    // In RestoreBarcode, sym becomes Option1, pixMult Option2 and sepHt Option3.
                    sl.Add("pixMult", tmp_arr[5]);
                    sl.Add("sepHt", tmp_arr[6]);

                    // With 9 tokens, slot 7 holds the optional value and must be numeric. With 8
                    // tokens, slot 7 is the content and is not tested here.
                    if (tmp_arr.Count == 9 && !global::Customized_Panel.Global.IsNumeric(tmp_arr[7]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    // The optional value means the segment width for RSSEXP and the linear height
                    // for UCC128CCA and UCC128CCC. Other symbologies get 22 and 25. With 8 tokens,
                    // slot 7 is the content itself.
                    sl.Add("segWidth", sym.Equals("RSSEXP") ? tmp_arr[7] : "22");
                    // segWidth and linHeight become Option4 and Option5. A symbology that uses
                    // neither still gets both defaults.
                    sl.Add("linHeight", sym.Equals("UCC128CCA") || sym.Equals("UCC128CCC") ? tmp_arr[7] : "25");

                    if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                    {
                        sl.Clear();
                        return sl;
                    }
                    sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    sl.Add("bar_type", "RSS");
                }
                else if (tmp_arr[0].Equals("TLC39"))
                {
                    // TLC39 layout: x, y, rotation, then optional height, narrow, wide, cell width
                    // and cell height (defaults 40, 2, 4, 2, 4), then quoted content.
                    if (tmp_arr.Count < 5)
                    {
                        // Five tokens is the least: the word, x, y, rotation and the content.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !(tmp_arr[3].Equals("0") || tmp_arr[3].Equals("90") || tmp_arr[3].Equals("180") || tmp_arr[3].Equals("270")))
                    {
                        sl.Clear();
                        return sl;
                    }

                    sl.Add("location", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    sl.Add("rotate", tmp_arr[3]);
                    if (tmp_arr.Count > 5)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // RestoreBarcode puts the height in Option3.
                        sl.Add("height", tmp_arr[4]);
                    }
                    else { sl.Add("height", "40"); }
                    if (tmp_arr.Count > 6)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // narrow and wide feed SplitRatio. The defaults 2 and 4 share the divisor
                        // 2 and give ratio 1:2 with multiplier 2.
                        sl.Add("narrow", tmp_arr[5]);
                    }
                    else { sl.Add("narrow", "2"); }
                    if (tmp_arr.Count > 7)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[6]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl.Add("wide", tmp_arr[6]);
                    }
                    else { sl.Add("wide", "4"); }
                    if (tmp_arr.Count > 8)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[7]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        // Cell width and cell height become Option1 and Option2. With all five
                        // values given, the content is in slot 9.
                        sl.Add("cellwidth", tmp_arr[7]);
                    }
                    else { sl.Add("cellwidth", "2"); }
                    if (tmp_arr.Count > 9)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[8]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        sl.Add("cellheight", tmp_arr[8]);
                    }
                    else { sl.Add("cellheight", "4"); }

                    if (!tmp_arr[tmp_arr.Count - 1][0].Equals('\"') || !tmp_arr[tmp_arr.Count - 1][tmp_arr[tmp_arr.Count - 1].Length - 1].Equals('\"'))
                    {
                        sl.Clear();
                        return sl;
                    }
                    sl.Add("content", tmp_arr[tmp_arr.Count - 1].Substring(1, tmp_arr[tmp_arr.Count - 1].Length - 2));
                    sl.Add("bar_type", "TLC39");
                }
            }
            else if (tmp_arr[0].Equals("DIAGONAL") || tmp_arr[0].Equals("BOX") || tmp_arr[0].Equals("ELLIPSE") || tmp_arr[0].Equals("CIRCLE") || tmp_arr[0].Equals("BAR") || tmp_arr[0].Equals("ERASE") || tmp_arr[0].Equals("REVERSE"))
            {
                // Shape commands add no "tspl" marker. Callers tell them apart by the geometry
                // key: line1 and line2, rectangle, or circle.
                if (tmp_arr[0].Equals("DIAGONAL"))
                {
                    // DIAGONAL needs x1, y1, x2, y2 and a thickness after the word, which makes
                    // six tokens.
                    if (tmp_arr.Count < 6)
                    {
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    // The end points keep their order, and GenerateRestoredLabel turns them into a
                    // Line shape. From (10,50) to (60,20), the box is x 10, y 20, 50 by 30; dx 50
                    // and dy -30 give direction code 2, up-right.
                    sl.Add("line1", new Point(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture)));
                    sl.Add("line2", new Point(Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture)));
                    // The stroke is stored as a float, not a string like most values, so readers
                    // must cast it to float.
                    sl.Add("stroke", Convert.ToSingle(tmp_arr[5], CultureInfo.InvariantCulture));
                }
                else if (tmp_arr[0].Equals("BOX"))
                {
                    // BOX needs two corners and a thickness, which makes six tokens. A seventh
                    // token is the corner radius.
                    if (tmp_arr.Count < 6)
                    {
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    // The two corners may be given in either order and are normalised to the
                    // top-left corner plus a positive size. For example, (100,50) and (20,80) give
                    // x 20, y 50, width 80 and height 30.
                    int x = Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture) < Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture) ? Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture) : Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture) < Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture) ? Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture) : Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture);
                    int width = Math.Abs(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture) - Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture));
                    int height = Math.Abs(Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture) - Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture));
                    // GenerateRestoredLabel turns a rectangle key without erase or reverse into a
                    // rectangle shape, with direction code 4 from LineVector(1, 1).
                    sl.Add("rectangle", new Rectangle(x, y, width, height));
                    // NewShape converts this float to the integer BorderWidth with
                    // Convert.ToInt32, which rounds halves to even, so a thickness of 2.5 becomes
                    // 2.
                    sl.Add("stroke", Convert.ToSingle(tmp_arr[5], CultureInfo.InvariantCulture));
                    // An optional seventh token gives the corner radius, stored as an int. No
                    // radius key is added when it is absent.
                    if (tmp_arr.Count > 6)
                    {
                        if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[6]))
                        {
                            sl.Clear();
                            return sl;
                        }
                        tmp_arr[6] = tmp_arr[6];
                        sl.Add("radius", Convert.ToInt32(tmp_arr[6], CultureInfo.InvariantCulture));
                    }
                }
                else if (tmp_arr[0].Equals("ELLIPSE"))
                {
                    // ELLIPSE takes x, y, width, height and thickness. Unlike BOX, the area is
                    // stored as given, with no reordering of corners.
                    if (tmp_arr.Count < 6)
                    {
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[5]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    int x = Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture);
                    int width = Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    int height = Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture);
                    // The area is stored under the circle key that CIRCLE also uses, so
                    // GenerateRestoredLabel makes an Ellipse shape from both commands.
                    sl.Add("circle", new Rectangle(x, y, width, height));
                    sl.Add("stroke", Convert.ToSingle(tmp_arr[5], CultureInfo.InvariantCulture));
                }
                else if (tmp_arr[0].Equals("CIRCLE"))
                {
                    // CIRCLE gives x, y, diameter and stroke. The diameter is used for both width
                    // and height, so the bounding box is square.
                    if (tmp_arr.Count < 5)
                    {
                        // CIRCLE needs x, y, diameter and thickness, which makes five tokens.
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    int x = Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture);
                    int width = Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    // Slot 3 is read twice, so a diameter of 80 gives an 80 by 80 box.
                    int height = Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    sl.Add("circle", new Rectangle(x, y, width, height));
                    // The thickness is in slot 4 here, not in slot 5 as for the other outlined
                    // shapes.
                    sl.Add("stroke", Convert.ToSingle(tmp_arr[4], CultureInfo.InvariantCulture));
                }
                else if (tmp_arr[0].Equals("BAR"))
                {
                    // BAR, ERASE and REVERSE each need x, y, width and height, which makes five
                    // tokens. No thickness is read.
                    if (tmp_arr.Count < 5)
                    {
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    // BAR, ERASE and REVERSE share one shape: a rectangle with a zero stroke. Only
                    // the extra key (solid, erase or reverse) tells them apart.
                    int x = Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture);
                    int width = Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    int height = Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture);
                    // As with ELLIPSE, the area is stored as given, with x and y as its top-left
                    // corner.
                    sl.Add("rectangle", new Rectangle(x, y, width, height));
                    // NewShape turns this zero stroke into a BorderWidth of 0.
                    sl.Add("stroke", 0f);
                    // The solid key makes GenerateRestoredLabel fill the box with black, so a BAR
                    // appears as a filled area.
                    sl.Add("solid", "solid");
                }
                else if (tmp_arr[0].Equals("ERASE"))
                {
                    if (tmp_arr.Count < 5)
                    {
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    int x = Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture);
                    int width = Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    int height = Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture);
                    sl.Add("rectangle", new Rectangle(x, y, width, height));
                    sl.Add("stroke", 0f);
                    // GenerateRestoredLabel skips any rectangle that carries erase, so ERASE is
                    // parsed but adds no label object.
                    sl.Add("erase", "erase");
                }
                else if (tmp_arr[0].Equals("REVERSE"))
                {
                    if (tmp_arr.Count < 5)
                    {
                        sl.Clear();
                        return sl;
                    }

                    for (int i = 1; i < tmp_arr.Count; i++) { tmp_arr[i] = replaceByVar(tmp_arr[i]); }

                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[2]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[3]) || !global::Customized_Panel.Global.IsNumeric(tmp_arr[4]))
                    {
                        sl.Clear();
                        return sl;
                    }

                    int x = Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture);
                    int y = Convert.ToInt32(tmp_arr[2], CultureInfo.InvariantCulture);
                    int width = Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture);
                    int height = Convert.ToInt32(tmp_arr[4], CultureInfo.InvariantCulture);
                    sl.Add("rectangle", new Rectangle(x, y, width, height));
                    sl.Add("stroke", 0f);
                    // GenerateRestoredLabel skips reverse in the same way as erase, so REVERSE
                    // adds no label object either.
                    sl.Add("reverse", "reverse");
                }
            }
            else if (tmp_arr[0].Equals("SIZE"))
            {
                // The size starts as 0 by 0, and only a matching branch below replaces it.
                Size papersize = new Size();
                // Sizes are converted to dots at the current document DPI. Inches multiply by the
                // DPI: 4 at 203 DPI gives 812. Millimetres also divide by 25.4: 50 mm at 203 DPI
                // gives 399.6, which rounds to 400.
                double dpi = Convert.ToDouble(global::Customized_Panel.Global_Data.UndoRedo.GetCurrentState().DPI, CultureInfo.InvariantCulture);
                // Only 2, 3 or 5 tokens are accepted: width alone, width with a height or unit, or
                // width and height each followed by a unit.
                if (tmp_arr.Count != 2 && tmp_arr.Count != 3 && tmp_arr.Count != 5)
                {
                    // A four-token line, such as a width with its unit followed by a bare height,
                    // is rejected here.
                    sl.Clear();
                    return sl;
                }
                // The width is in inches. For example, SIZE 2 at 300 DPI gives a width of 600
                // dots.
                if (tmp_arr.Count == 2)
                {

                    // Giving only a width keeps the default label height.
                    papersize = new Size(Convert.ToInt32(Convert.ToSingle(tmp_arr[1], CultureInfo.InvariantCulture) * dpi, CultureInfo.InvariantCulture), global::Customized_Panel.Global.DefaultLabelSize.Height);
                }
                else if (tmp_arr.Count == 3)
                {
                    if (global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) && global::Customized_Panel.Global.IsNumeric(tmp_arr[2]))
                    {
                        // Both numbers are inches. For example, 4 by 3 at 203 DPI gives 812 by
                        // 609. Convert.ToInt32 rounds a double to the nearest integer, with halves
                        // going to even.
                        papersize = new Size(Convert.ToInt32(Convert.ToSingle(tmp_arr[1], CultureInfo.InvariantCulture) * dpi, CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToSingle(tmp_arr[2], CultureInfo.InvariantCulture) * dpi, CultureInfo.InvariantCulture));
                    }
                    else if (global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) && tmp_arr[2].Equals("mm"))
                    {
                        // A width in millimetres with no height keeps the default label height,
                        // just as the width-only form does.
                        papersize = new Size(Convert.ToInt32(Convert.ToSingle(tmp_arr[1], CultureInfo.InvariantCulture) * dpi / 25.4, CultureInfo.InvariantCulture), global::Customized_Panel.Global.DefaultLabelSize.Height);

                    }
                    else if (global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) && tmp_arr[2].Equals("dot"))
                    {
                        // A size in dots is used as given, with no DPI scaling.
                        papersize = new Size(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), global::Customized_Panel.Global.DefaultLabelSize.Height);
                    }
                }
                else if (tmp_arr.Count == 5)
                {
                    // For example, 100 by 60 mm at 300 DPI gives 1181.1 and 708.66, which are
                    // stored as 1181 by 709.
                    if (tmp_arr[2].Equals("mm") && tmp_arr[4].Equals("mm") && global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) && global::Customized_Panel.Global.IsNumeric(tmp_arr[3]))
                    {
                        papersize = new Size(Convert.ToInt32(Convert.ToSingle(tmp_arr[1], CultureInfo.InvariantCulture) * dpi / 25.4, CultureInfo.InvariantCulture), Convert.ToInt32(Convert.ToSingle(tmp_arr[3], CultureInfo.InvariantCulture) * dpi / 25.4, CultureInfo.InvariantCulture));
                    }
                    else if (tmp_arr[2].Equals("dot") && tmp_arr[4].Equals("dot") && global::Customized_Panel.Global.IsNumeric(tmp_arr[1]) && global::Customized_Panel.Global.IsNumeric(tmp_arr[3]))
                    {
                        // Both sides in dots are taken as written, with no DPI scaling.
                        papersize = new Size(Convert.ToInt32(tmp_arr[1], CultureInfo.InvariantCulture), Convert.ToInt32(tmp_arr[3], CultureInfo.InvariantCulture));
                    }
                }
                // The size is stored as its Size.ToString() text. An unmatched unit leaves it as 0
                // by 0, which is still added.
                sl.Add("papersize", papersize.ToString());
            }
            else if (tmp_arr[0].Equals("REFERENCE"))
            {
                // REFERENCE is recognised but produces nothing.
                sl.Clear();
                // Returning an empty list here stops REFERENCE from reaching any check below.
                // decode_tspl passes it with only the command word.
                return sl;
            }
            else if (tmp_arr[0].Equals("DIRECTION"))
            {
                // DIRECTION takes one value, or two values when the mirror flag is given.
                if (tmp_arr.Count != 2 && tmp_arr.Count != 3)
                {
                    sl.Clear();
                    return sl;
                }

                if (tmp_arr.Count == 2)
                {
                    // In C#, string != compares the text, so only the exact strings 0 and 1 pass
                    // this test.
                    if (tmp_arr[1] != "0" && tmp_arr[1] != "1")
                    {
                        sl.Clear();
                        return sl;
                    }
                    // The direction is kept as the text 0 or 1.
                    sl.Add("direction", tmp_arr[1]);
                }
                else if (tmp_arr.Count == 3)
                {
                    if (tmp_arr[1] != "0" && tmp_arr[1] != "1" && tmp_arr[2] != "0" && tmp_arr[2] != "1")
                    {
                        sl.Clear();
                        return sl;
                    }

                    // The second value is stored under mirror, next to direction.
                    sl.Add("direction", tmp_arr[1]);
                    sl.Add("mirror", tmp_arr[2]);
                }
            }
            else if (tmp_arr.Count == 3 && tmp_arr[1].Equals("="))
            {
                // An assignment arrives as three tokens: the name, = and the value. A numeric
                // name, as in 5 = 3, is dropped without storing anything.
                if (global::Customized_Panel.Global.IsNumeric(tmp_arr[0])) { return sl; }

                // Names ending in $ or starting with @ hold text, so their value must be quoted at
                // both ends. The quotes are kept in the stored value.
                if (tmp_arr[0][tmp_arr[0].Length - 1].Equals('$') || tmp_arr[0][0].Equals('@'))
                {
                    // For example, A$ = "XYZ" passes and is stored with its quotes, while A$ = 12
                    // returns without storing anything.
                    if (!tmp_arr[2][0].Equals('\"') || !tmp_arr[2][tmp_arr[2].Length - 1].Equals('\"')) { return sl; }
                }
                else if (!tmp_arr[0][tmp_arr[0].Length - 1].Equals('$'))
                {
                    // Names that do not end in $ or start with @ hold numbers, so a value that
                    // starts with a quote is examined first.
                    if (tmp_arr[2][0].Equals('\"'))
                    {
                        // For example, a numeric variable given a quoted value, such as N = "5",
                        // returns here without storing anything.
                        if (tmp_arr[2][tmp_arr[2].Length - 1].Equals('\"')) { return sl; }
                    }
                    // The value must be numeric. N = ABC returns without storing anything, while N
                    // = 5 goes on to be stored.
                    if (!global::Customized_Panel.Global.IsNumeric(tmp_arr[2])) { return sl; }

                }
                // A name assigned again takes the new value.
                parameterTable[tmp_arr[0]] = tmp_arr[2];
            }

            // SIZE, DIRECTION and accepted shapes and barcodes end here with their keys. An
            // assignment, and any command that matched no branch, end here with an empty list.
            return sl;
        }
    }
}
