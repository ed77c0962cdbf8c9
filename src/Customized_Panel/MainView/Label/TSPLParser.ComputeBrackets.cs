using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;




namespace Customized_Panel.MainView.Label
{
    internal partial class TSPLParser
    {
        /// <summary>
        /// Returns nothing, so the outcome is read from tmp_arr and pos_end. There are three ways
        /// out. The first is the failure exit. The second is an early return when a pass shrinks
        /// nothing: folded tokens stay, the token at brackets_idx stays and no function runs. The
        /// third is the normal end after the function stage. An operator found at brackets_idx
        /// itself reads its left operand from brackets_idx - 1.
        /// </summary>
        public static void compute_brackets(int brackets_idx)
        {
            // Baseline for the progress test after each pass: a pass that leaves the count equal
            // to this stops the method.
            int tmp_count = tmp_arr.Count;
            // The loop ends by break once the tail after brackets_idx is short enough, or by
            // return when a pass changes nothing or an operand has the wrong type; otherwise the
            // folding pass runs again from brackets_idx.
            while (true)
            {
                // The bound is read again on every iteration, so as tokens are removed the loop
                // still stops one short of the end and tmp_arr[i + 1] always exists.
                for (int i = brackets_idx; i < tmp_arr.Count - 1; i++)
                {

                    // Multiplication and division are folded in the same left-to-right pass as
                    // addition and subtraction, but a sign whose right operand is followed by * or
                    // / waits until that product is folded. For example, 2 + 3 * 4 folds 3 * 4
                    // first and gives 14.
                    if (IsMatch(op_md, tmp_arr[i][0]))
                    {
                        // The operands go to IsNumeric after replaceByVar, as in the plus and
                        // minus branch.
                        if (Global.IsNumeric(replaceByVar(tmp_arr[i - 1])) && Global.IsNumeric(replaceByVar(tmp_arr[i + 1])))
                        {
                            double tmp_num = 0;
                            // Only the first character of the operator token is checked, both to
                            // enter this branch and to choose between * and /. Division is done in
                            // double arithmetic, so a zero divisor gives infinity or NaN rather
                            // than an exception.
                            if (tmp_arr[i][0] == '*')
                                tmp_num = System.Convert.ToDouble(replaceByVar(tmp_arr[i - 1]), CultureInfo.InvariantCulture) * System.Convert.ToDouble(replaceByVar(tmp_arr[i + 1]), CultureInfo.InvariantCulture);
                            else if (tmp_arr[i][0] == '/')
                                tmp_num = System.Convert.ToDouble(replaceByVar(tmp_arr[i - 1]), CultureInfo.InvariantCulture) / System.Convert.ToDouble(replaceByVar(tmp_arr[i + 1]), CultureInfo.InvariantCulture);
                            // The product or quotient overwrites the operator slot, so it already
                            // sits between its two operands before they are removed.
                            tmp_arr[i] = System.Convert.ToDouble(tmp_num, CultureInfo.InvariantCulture).ToString();
                            // The right operand is removed first. Removing i - 1 first would shift
                            // the right operand down to i, and the second call would then remove
                            // the token after it.
                            tmp_arr.RemoveAt(i + 1);
                            tmp_arr.RemoveAt(i - 1);
                            // Three tokens have collapsed into one at i - 1, so the index steps
                            // back and the next iteration looks again at the token before it, a
                            // sign that may have waited for this product.
                            i -= 3;
                        }
                        else
                        {
                            // Failure exit, shared by every operand check in this method: the
                            // token list is emptied, pos_end is set to 99999999, and nothing else
                            // runs. Here it is taken when either side of * or / fails the numeric
                            // test, for example a quoted string times a number.
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                    }
                    else if (IsMatch(op_pm, tmp_arr[i][0]) && tmp_arr[i].Length == 1 && !(i + 2 < tmp_arr.Count && IsMatch(op_md, tmp_arr[i + 2][0])))
                    {
                        // Reaching here takes a lone + or - whose right operand is not followed by
                        // * or /. It must be a one-character token, so a signed number such as -5
                        // is never read as an operator. The branches below try, in order, a
                        // numeric fold, a unary sign, a doubled sign and string joining.
                        if (Global.IsNumeric(replaceByVar(tmp_arr[i - 1])) && Global.IsNumeric(replaceByVar(tmp_arr[i + 1])))
                        {
                            double tmp_num = 0;
                            if (tmp_arr[i][0] == '+')
                                tmp_num = System.Convert.ToDouble(replaceByVar(tmp_arr[i - 1]), CultureInfo.InvariantCulture) + System.Convert.ToDouble(replaceByVar(tmp_arr[i + 1]), CultureInfo.InvariantCulture);
                            else if (tmp_arr[i][0] == '-')
                                tmp_num = System.Convert.ToDouble(replaceByVar(tmp_arr[i - 1]), CultureInfo.InvariantCulture) - System.Convert.ToDouble(replaceByVar(tmp_arr[i + 1]), CultureInfo.InvariantCulture); ;
                            // As in the * and / branch, the sum or difference replaces the
                            // operator and the right operand is removed before the left.
                            tmp_arr[i] = System.Convert.ToDouble(tmp_num, CultureInfo.InvariantCulture).ToString();
                            tmp_arr.RemoveAt(i + 1);
                            tmp_arr.RemoveAt(i - 1);
                            // The result now sits at i - 1, so after i-- and the loop's i++ the
                            // next check is the token right after it. 1 + 2 + 3 folds to 3 + 3 and
                            // then to 6 within one pass.
                            i--;
                        }
                        else if (Global.IsNumeric(replaceByVar(tmp_arr[i + 1])))
                        {
                            // The left token fails the numeric test, so the sign is applied to the
                            // right operand alone: a - before 3 becomes the single token -3 and a
                            // + is dropped.
                            double tmp_num = 0;
                            if (tmp_arr[i][0] == '+')
                                tmp_num = System.Convert.ToDouble(replaceByVar(tmp_arr[i + 1]), CultureInfo.InvariantCulture);
                            else if (tmp_arr[i][0] == '-')
                                tmp_num = -System.Convert.ToDouble(replaceByVar(tmp_arr[i + 1]), CultureInfo.InvariantCulture); ;
                            // The signed value replaces the operand and the sign itself is
                            // removed, so the number moves down to index i.
                            tmp_arr[i + 1] = System.Convert.ToDouble(tmp_num, CultureInfo.InvariantCulture).ToString();
                            tmp_arr.RemoveAt(i);
                            // After i-- and the loop increment, the next check lands on the new
                            // signed number at i.
                            i--;
                        }
                        else if (Global.IsNumeric(replaceByVar(tmp_arr[i - 1])) && IsMatch(op_pm, tmp_arr[i + 1][0]))
                        {
                            // Two signs in a row after a number are merged by the raw first
                            // character of the second: equal signs give + and different ones give
                            // -. So 5 - - 3 becomes 5 + 3 and then 8.
                            if ((tmp_arr[i][0] == '+' && tmp_arr[i + 1][0] == '+') || (tmp_arr[i][0] == '-' && tmp_arr[i + 1][0] == '-'))
                                tmp_arr[i] = "+";
                            else
                                tmp_arr[i] = "-";
                            // The second sign is removed, and i-- with the loop increment brings
                            // the same index back, so the merged sign is folded on the next
                            // iteration.
                            tmp_arr.RemoveAt(i + 1);
                            i--;
                        }
                        else if (tmp_arr[i][0] == '+')
                            if (replaceByVar(tmp_arr[i - 1])[0].Equals('"'))
                                if (replaceByVar(tmp_arr[i - 1])[replaceByVar(tmp_arr[i - 1]).Length - 1].Equals('"'))
                                    if (replaceByVar(tmp_arr[i + 1])[0].Equals('"'))
                                        if (replaceByVar(tmp_arr[i + 1])[replaceByVar(tmp_arr[i + 1]).Length - 1].Equals('"'))
                                        {
                                            // Only + joins text, and only when both operands start
                                            // and end with a quote. The left loses its closing
                                            // quote and the right its opening one, so "ab" + "cd"
                                            // gives "abcd" as one quoted token.
                                            tmp_arr[i] = replaceByVar(tmp_arr[i - 1]).Substring(0, replaceByVar(tmp_arr[i - 1]).Length - 1) + replaceByVar(tmp_arr[i + 1]).Substring(1);
                                            tmp_arr.RemoveAt(i + 1);
                                            tmp_arr.RemoveAt(i - 1);
                                            // The same step-back as in the numeric fold, so a
                                            // chain such as "a" + "b" + "c" joins left to right in
                                            // one pass.
                                            i--;
                                        }
                                        else
                                        {
                                            // Failure: the right operand of + starts with a quote
                                            // but does not end with one.
                                            tmp_arr.Clear();
                                            pos_end = 99999999;
                                            return;
                                        }
                                    else
                                    {
                                        // Failure: the right operand of + does not start with a
                                        // quote, for example quoted text plus a name that is not a
                                        // number.
                                        tmp_arr.Clear();
                                        pos_end = 99999999;
                                        return;
                                    }
                                else
                                {
                                    // Failure: the left operand of + starts with a quote but does
                                    // not end with one.
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                            else
                            {
                                // Failure: the left operand of + is neither a number nor quoted
                                // text.
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                        else
                        {
                            // Failure: a sign other than + that none of the cases above fit, such
                            // as - between two quoted strings.
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                    }
                }
                // Once at most four tokens follow brackets_idx, the token at brackets_idx itself
                // is removed and the passes stop. Each rung removes that same index, only written
                // relative to Count. With brackets_idx 2 and Count 5 the Count - 3 rung matches,
                // index 2 goes, and the two tokens after it slide down.
                if (brackets_idx == tmp_arr.Count - 1)
                {
                    // Nothing follows the token at brackets_idx, so it is the last one and is
                    // simply removed.
                    tmp_arr.RemoveAt(tmp_arr.Count - 1);
                    break;
                }
                else if (brackets_idx == tmp_arr.Count - 2)
                {
                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                    break;
                }
                else if (brackets_idx == tmp_arr.Count - 3)
                {
                    tmp_arr.RemoveAt(tmp_arr.Count - 3);
                    break;
                }
                else if (brackets_idx == tmp_arr.Count - 4)
                {
                    tmp_arr.RemoveAt(tmp_arr.Count - 4);
                    break;
                }
                else if (brackets_idx == tmp_arr.Count - 5)
                {
                    // Four tokens follow, the longest tail handled this way. The function stage
                    // below reaches back at most five tokens, a keyword and four arguments.
                    tmp_arr.RemoveAt(tmp_arr.Count - 5);
                    break;
                }
                else if (tmp_count == tmp_arr.Count)
                {
                    // A pass that removed nothing ends the method without the failure exit.
                    // tmp_arr keeps what was folded so far, the token at brackets_idx stays, and
                    // no function below runs.
                    return;
                }
                // The new count becomes the baseline, so the next pass must shrink the list
                // further or the method returns above.
                tmp_count = tmp_arr.Count;
            }

            // Function stage. Only the tail is examined and at most one keyword is applied: first
            // a zero-argument keyword as the last token, then a one-argument keyword second from
            // last, and so on up to four arguments. The first rung whose keyword list matches
            // decides, even when the matched name has no handler below.
            if (IsMatch(keyWord_Basic0, tmp_arr[tmp_arr.Count - 1]))
            {
                if (tmp_arr[tmp_arr.Count - 1].Equals("NOW$"))
                {
                    // NOW$ becomes the current local time as quoted en-US text in the pattern
                    // M/d/yyyy h:m:s tt. It has no leading zeros and uses a 12-hour clock followed
                    // by AM or PM.
                    tmp_arr[tmp_arr.Count - 1] = '"' + DateTime.Now.ToString("M/d/yyyy h:m:s tt", new CultureInfo("en-US")) + '"';
                }
            }
            else if (tmp_arr.Count > 1)
            {
                // One argument: the keyword is second from last and its argument is the last
                // token. Each handler overwrites the argument with its result and then removes the
                // keyword.
                if (IsMatch(keyWord_Basic, tmp_arr[tmp_arr.Count - 2]))
                {
                    if (tmp_arr[tmp_arr.Count - 2].Equals("ABS"))
                    {
                        // ABS accepts any value that passes the numeric test, so -3.5 becomes 3.5;
                        // anything else takes the failure exit.
                        if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            tmp_arr[tmp_arr.Count - 1] = Math.Abs(System.Convert.ToDouble(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture)).ToString();
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("ASC"))
                    {
                        // ASC needs the value to start and end with a quote.
                        if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"')))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // Every quote is removed and the UTF-16 code of the first remaining
                            // character is returned. So "A" gives 65, and the result is a bare
                            // number, not quoted text.
                            tmp_arr[tmp_arr.Count - 1] = System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]).Replace("\"", "")[0], CultureInfo.InvariantCulture).ToString();
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("CHR$"))
                    {
                        // CHR$ needs a numeric code and turns it into a one-character quoted
                        // string.
                        if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // The code is converted to an int and then to a char, so 65 gives "A"
                            // with its quotes.
                            tmp_arr[tmp_arr.Count - 1] = '"' + System.Convert.ToChar(System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture), CultureInfo.InvariantCulture).ToString() + '"';
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("STR$"))
                    {
                        if (replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('\u001B'))
                        {
                            int tmp_id = System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]).Replace("\u001B", ""), CultureInfo.InvariantCulture);
                            TimeSpan ts = new TimeSpan(DateTimeList[tmp_id].Ticks - _19000101);
                            // The span is written in days with six decimals, so a difference of
                            // one and a half days gives "1.500000".
                            tmp_arr[tmp_arr.Count - 1] = '"' + ts.TotalDays.ToString("f6") + '"';
                        }
                        else if (Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                            tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 1]) + '"';
                        else
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        // Both accepted forms end here, where the keyword is removed. A numeric
                        // argument was quoted exactly as written, so 3.5 became "3.5".
                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("INT"))
                    {
                        // INT needs a value that passes the numeric test.
                        if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // Math.Floor rounds toward negative infinity before the int
                            // conversion, so 2.9 gives 2 and -2.5 gives -3.
                            tmp_arr[tmp_arr.Count - 1] = System.Convert.ToInt32(Math.Floor(System.Convert.ToDouble(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture)), CultureInfo.InvariantCulture).ToString();
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("LEN"))
                    {
                        // LEN needs quoted text.
                        if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"')))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // The two outer quotes are not counted, so "abc" gives 3 and "" gives
                            // 0, as a bare number.
                            tmp_arr[tmp_arr.Count - 1] = (replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).ToString();
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("LTRIM$"))
                    {
                        // The one-argument trims need quoted text and only remove white space.
                        if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"')))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // TrimStart with an empty array removes leading white space only, and
                            // the text is then quoted again.
                            tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).TrimStart(new char[] { }) + '"';
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("TRIM$"))
                    {
                        if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"')))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // Trim() removes white space from both ends of the text between the
                            // quotes.
                            tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).Trim() + '"';
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("RTRIM$"))
                    {
                        if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"')))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // TrimEnd with an empty array removes trailing white space only.
                            tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).TrimEnd(new char[] { }) + '"';
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr[tmp_arr.Count - 2].Equals("VAL"))
                    {
                        // VAL needs a quoted value whose first character, once every quote is
                        // removed, passes the numeric test.
                        if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"')) || !Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1]).Replace("\"", "")[0]))
                        {
                            tmp_arr.Clear();
                            pos_end = 99999999;
                            return;
                        }
                        else
                        {
                            // The whole text with all quotes removed becomes the result, not just
                            // its leading digits, so "42" gives the bare token 42.
                            tmp_arr[tmp_arr.Count - 1] = replaceByVar(tmp_arr[tmp_arr.Count - 1]).Replace("\"", "") ?? "";
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                }
                else if (tmp_arr.Count > 2)
                {
                    // Two arguments: the keyword is third from last, the first argument second
                    // from last and the second argument last. Each handler writes its result into
                    // the last slot, then removes the first argument and the keyword, both found
                    // at Count - 2 in turn.
                    if (IsMatch(keyWord_Basic2, tmp_arr[tmp_arr.Count - 3]))
                    {
                        if (tmp_arr[tmp_arr.Count - 3].Equals("XOR$"))
                        {
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                // XOR_Encrypt receives the second argument's text first and the
                                // first argument's text second, each without its outer quotes. Its
                                // result is quoted again.
                                tmp_arr[tmp_arr.Count - 1] = '"' + XOR_Encrypt(replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2), replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 2)) + '"';
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("LEFT$"))
                        {
                            // LEFT$ needs quoted text first and a numeric count second.
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')) || !Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                // Substring starts at 1 to skip the opening quote, so "hello" with
                                // 2 gives "he".
                                tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(1, System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture)) + '"';
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("RIGHT$"))
                        {
                            // RIGHT$ takes the same argument types as LEFT$.
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')) || !Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                // The start is Length - n - 1, so the closing quote is skipped.
                                // "hello" has length 7 with its quotes, and n = 2 starts at index
                                // 4, giving "lo".
                                tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture) - 1, System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture)) + '"';
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("STRCOMP"))
                        {
                            // STRCOMP with two arguments needs both to be quoted.
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                // This compares the first argument to the second, quotes included.
                                // Culture-sensitive CompareTo decides the order, and the result is
                                // mapped to 1, -1 or 0.
                                int tmp_num = replaceByVar(tmp_arr[tmp_arr.Count - 2]).CompareTo(replaceByVar(tmp_arr[tmp_arr.Count - 1]));
                                if (tmp_num > 0)
                                    tmp_arr[tmp_arr.Count - 1] = "1";
                                else if (tmp_num < 0)
                                    tmp_arr[tmp_arr.Count - 1] = "-1";
                                else
                                    tmp_arr[tmp_arr.Count - 1] = "0";
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("INSTR"))
                        {
                            // INSTR with two arguments needs both to be quoted: the text to search
                            // and the text to find.
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                string from_str = replaceByVar(tmp_arr[tmp_arr.Count - 2]);
                                from_str = from_str.Substring(1, from_str.Length - 2);
                                string to_str = replaceByVar(tmp_arr[tmp_arr.Count - 1]);
                                to_str = to_str.Substring(1, to_str.Length - 2);
                                // The result is the 1-based position of the second text inside the
                                // first, so "hello" and "l" give 3. A miss gives 0 because IndexOf
                                // returns -1, and an empty search text gives 1.
                                tmp_arr[tmp_arr.Count - 1] = (1 + from_str.IndexOf(to_str)).ToString();
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("LTRIM$"))
                        {
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                // Every character of the second argument is a trim character, so
                                // "xxyab" with "xy" gives "ab". An empty second argument gives an
                                // empty array, which trims white space instead.
                                char[] newCharArray = replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).ToCharArray();
                                tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 2).TrimStart(newCharArray) + '"';
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("TRIM$"))
                        {
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                char[] newCharArray = replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).ToCharArray();
                                // Same as two-argument LTRIM$, but characters from the set are
                                // removed at both ends.
                                tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 2).Trim(newCharArray) + '"';
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("RTRIM$"))
                        {
                            if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                            {
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                char[] newCharArray = replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2).ToCharArray();
                                // Only the end of the first argument is trimmed by the characters
                                // of the second.
                                tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 2).TrimEnd(newCharArray) + '"';
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            }
                        }
                        else if (tmp_arr[tmp_arr.Count - 3].Equals("FORMAT$"))
                        {
                            // FORMAT$: the second argument is the format. Its first and last
                            // characters are dropped without a check that they are quotes.
                            string numberFormat = replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2);
                            string result = "";
                            // The first argument is the value, kept with its quotes here.
                            string val_str = replaceByVar(tmp_arr[tmp_arr.Count - 2]);
                            DateTime val_time = new DateTime();
                            bool valid_time = false;
                            // TryParse runs on the value with every quote removed and follows the
                            // current culture's date rules.
                            valid_time = DateTime.TryParse((val_str.Replace("\"", "")), out val_time);
                            string tmp_num_str = val_str;
                            // The unquoted inner text is used for the number test only when the
                            // resolved value opens with a quote and its last quote sits at the
                            // last index of the token as stored in tmp_arr. Otherwise the value is
                            // tested as it is.
                            if (replaceByVar(tmp_arr[tmp_arr.Count - 2]).IndexOf("\"") == 0 && replaceByVar(tmp_arr[tmp_arr.Count - 2]).LastIndexOf("\"") == tmp_arr[tmp_arr.Count - 2].Length - 1)
                                tmp_num_str = val_str.Substring(1, val_str.Length - 2);
                            bool valid_num = Global.IsNumeric(tmp_num_str);
                            if (val_str[0].Equals('\u001B') || (valid_time && !valid_num))
                            {
                                DateTime c_DateTime;
                                if (val_str[0].Equals('\u001B'))
                                {
                                    int tmp_id = System.Convert.ToInt32(val_str.Replace("\u001B", ""), System.Globalization.CultureInfo.InvariantCulture);
                                    c_DateTime = DateTimeList[tmp_id];
                                }
                                else
                                    c_DateTime = val_time;

                                // These seven names are whole formats handed straight to
                                // DateTimeFormat.
                                if (numberFormat.Equals("General Date") || numberFormat.Equals("Long Date") || numberFormat.Equals("Medium Date") || numberFormat.Equals("Short Date") || numberFormat.Equals("Long Time") || numberFormat.Equals("Medium Time") || numberFormat.Equals("Short Time"))
                                {
                                    result += DateTimeFormat(numberFormat, c_DateTime);
                                    
                                    
                                }
                                else
                                {
                                    #region Place Holder
                                    // Control characters stand in for tokens whose text is
                                    // inserted only after every letter pass. This way a pass such
                                    // as the one for d or m cannot rewrite letters inside that
                                    // text.
                                    string _dddd = "\x1A";
                                    string _ddd = "\x1B";
                                    string _ddddd = "\x1C";
                                    string _mmmm = "\x1D";
                                    string _mmm = "\x1E";
                                    string _am_pm = "\x1F";
                                    #endregion

                                    // SplitExp breaks the format into parts. A part containing a
                                    // backslash is copied with its backslashes removed and no
                                    // token replaced; every other part runs through the passes
                                    // below.
                                    List<string> format_parts = SplitExp(numberFormat);
                                    
                                    for (int i = 0; i < format_parts.Count; i++)
                                    {
                                        if (format_parts[i].IndexOf('\\') == -1)
                                        {
                                            // Runs of a letter are replaced longest first, so
                                            // dddddd is not read as dd three times. dddddd, dddd
                                            // and ddd go to placeholders, while ddddd, dd and d
                                            // are expanded at once.
                                            format_parts[i] = format_parts[i].Replace("dddddd", _ddddd);
                                            format_parts[i] = format_parts[i].Replace("ddddd", DateTimeFormat("ddddd", c_DateTime));
                                            // dddd maps to the placeholder held in _ddd and ddd to
                                            // the one in _dddd. The final passes reverse the same
                                            // pairing, so dddd still expands as dddd and ddd as
                                            // ddd.
                                            format_parts[i] = format_parts[i].Replace("dddd", _ddd);
                                            format_parts[i] = format_parts[i].Replace("ddd", _dddd);
                                            format_parts[i] = format_parts[i].Replace("dd", DateTimeFormat("dd", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("d", DateTimeFormat("d", c_DateTime));
                                            // am/pm is hidden before the mm and m passes, which
                                            // would otherwise replace its m.
                                            format_parts[i] = format_parts[i].Replace("am/pm", _am_pm);
                                            format_parts[i] = format_parts[i].Replace("mmmm", _mmmm);
                                            format_parts[i] = format_parts[i].Replace("mmm", _mmm);
                                            // String.Replace here is case-sensitive, so only
                                            // lowercase tokens are hit in these passes. The
                                            // capital letters in AM/PM, AMPM and A/P survive until
                                            // their own passes below.
                                            format_parts[i] = format_parts[i].Replace("mm", DateTimeFormat("mm", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("m", DateTimeFormat("m", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("ww", DateTimeFormat("ww", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("w", DateTimeFormat("w", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("q", DateTimeFormat("q", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("yyyy", DateTimeFormat("yyyy", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("yy", DateTimeFormat("yy", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("y", DateTimeFormat("y", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("hh", DateTimeFormat("hh", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("h", DateTimeFormat("h", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("nn", DateTimeFormat("nn", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("n", DateTimeFormat("n", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("ss", DateTimeFormat("ss", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("s", DateTimeFormat("s", c_DateTime));
                                            // ttttt and the AM/PM markers are replaced after the
                                            // lowercase passes. None of the tokens replaced above
                                            // is t, a or p, so these markers reach this point
                                            // intact.
                                            format_parts[i] = format_parts[i].Replace("ttttt", DateTimeFormat("ttttt", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("AM/PM", DateTimeFormat("AM/PM", c_DateTime));
                                            // The hidden am/pm comes back here as its own
                                            // expansion.
                                            format_parts[i] = format_parts[i].Replace(_am_pm, DateTimeFormat("am/pm", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("AMPM", DateTimeFormat("AMPM", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("A/P", DateTimeFormat("A/P", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace("a/p", DateTimeFormat("a/p", c_DateTime));
                                            // c is the last plain token, replaced before the
                                            // placeholders are expanded, so the text the
                                            // placeholders bring in is never scanned for c or any
                                            // other token.
                                            format_parts[i] = format_parts[i].Replace("c", DateTimeFormat("c", c_DateTime));
                                            // Placeholders are expanded last, each to the text
                                            // DateTimeFormat gives for the token it hid.
                                            format_parts[i] = format_parts[i].Replace(_ddddd, DateTimeFormat("dddddd", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace(_ddd, DateTimeFormat("dddd", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace(_dddd, DateTimeFormat("ddd", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace(_mmmm, DateTimeFormat("mmmm", c_DateTime));
                                            format_parts[i] = format_parts[i].Replace(_mmm, DateTimeFormat("mmm", c_DateTime));
                                        }
                                        else
                                            format_parts[i] = format_parts[i].Replace("\\", "");
                                        // Parts are appended in their original order, literal
                                        // parts included.
                                        result += format_parts[i];
                                    }

                                }

                            }
                            else
                                if (!valid_num)
                            {
                                // Failure: the value is neither a date handle, nor a date that is
                                // not also a number, nor a number.
                                tmp_arr.Clear();
                                pos_end = 99999999;
                                return;
                            }
                            else
                            {
                                string num_str = tmp_num_str;
                                // The value is read as a decimal in the invariant culture, so a
                                // dot is the decimal separator whatever the machine's settings
                                // are.
                                decimal number = System.Convert.ToDecimal(num_str, CultureInfo.InvariantCulture);
                                decimal zero = 0;
                                // General Number appends the decimal's own text. A decimal keeps
                                // its scale, so 12.50 stays 12.50.
                                if (numberFormat.Equals("General Number"))
                                    result += number;
                                else if (numberFormat.Equals("Currency"))
                                {
                                    // Named numeric formats use en-US: Currency turns 1234.5 into
                                    // $1,234.50.
                                    result += number.ToString("C2", new CultureInfo("en-US"));
                                }
                                else if (numberFormat.Equals("Fixed"))
                                {
                                    // Fixed gives two decimals without grouping, so 1234.5 becomes
                                    // 1234.50.
                                    result += number.ToString("F2", new CultureInfo("en-US"));
                                }
                                else if (numberFormat.Equals("Standard"))
                                {
                                    // Standard adds thousands grouping, so 1234.5 becomes
                                    // 1,234.50.
                                    result += number.ToString("N2", new CultureInfo("en-US"));
                                }
                                else if (numberFormat.Equals("Percent"))
                                {
                                    // The % in the pattern multiplies by 100, so 0.125 becomes
                                    // 12.50%.
                                    result += number.ToString("0.00%", new CultureInfo("en-US"));
                                }
                                else if (numberFormat.Equals("Scientific"))
                                {
                                    // The E2 format always writes a three-digit exponent. The
                                    // character after the exponent sign is removed to leave two
                                    // digits, so 12345 gives 1.23E+04.
                                    string tmp_result = number.ToString("E2", new CultureInfo("en-US"));
                                    int indexe = tmp_result.IndexOf('E');
                                    tmp_result = tmp_result.Remove(indexe + 2, 1);
                                    result += tmp_result;
                                }
                                else if (numberFormat.Equals("Yes/No"))
                                {
                                    // Only an exact zero gives No, and any other value, negative
                                    // included, gives Yes. True/False and On/Off below follow the
                                    // same rule.
                                    if (decimal.Compare(number, zero) == 0)
                                        result += "No";
                                    else
                                        result += "Yes";
                                }
                                else if (numberFormat.Equals("True/False"))
                                {
                                    if (decimal.Compare(number, zero) == 0)
                                        result += "False";
                                    else
                                        result += "True";
                                }
                                else if (numberFormat.Equals("On/Off"))
                                {
                                    if (decimal.Compare(number, zero) == 0)
                                        result += "Off";
                                    else
                                        result += "On";
                                }
                                else
                                {
                                    // Any other format text is passed to decimal.ToString as a
                                    // .NET format string, so "#,##0.0" turns 1234.56 into 1,234.6.
                                    result += number.ToString(numberFormat, new CultureInfo("en-US"));

                                }


                            }
                            // Both paths end here. The result is quoted and written over the
                            // format argument, and then the value and the keyword are removed.
                            tmp_arr[tmp_arr.Count - 1] = '"' + result + '"';
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                            tmp_arr.RemoveAt(tmp_arr.Count - 2);
                        }
                    }
                    else if (tmp_arr.Count > 3)
                    {
                        // Three arguments: the keyword is fourth from last and its arguments are
                        // the last three tokens in order. Each handler writes into the last slot
                        // and then removes three tokens at Count - 2.
                        if (IsMatch(keyWord_Basic3, tmp_arr[tmp_arr.Count - 4]))
                        {
                            if (tmp_arr[tmp_arr.Count - 4].Equals("MID$"))
                            {
                                // MID$ takes quoted text, then a start and a length that must both
                                // pass the numeric test.
                                if ((!replaceByVar(tmp_arr[tmp_arr.Count - 3])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1].Equals('"'))
                                    || !Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])) || !Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 2])))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else if (System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 2]), CultureInfo.InvariantCulture) > replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 2)
                                {
                                    // Failure when the start lies beyond the text between the
                                    // quotes: for "hello", a start of 6 exceeds 5.
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else if (System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 2]), CultureInfo.InvariantCulture) + System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture) > replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1)
                                {
                                    // Failure when start plus length would reach the closing
                                    // quote. "hello" has length 7 with its quotes, so start 4 and
                                    // length 3 give 7, which is more than 6.
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else
                                {
                                    // Index 0 of the stored text is the opening quote, so the
                                    // start acts as a 1-based position: "hello" with start 2 and
                                    // length 3 gives "ell".
                                    tmp_arr[tmp_arr.Count - 1] = '"' + replaceByVar(tmp_arr[tmp_arr.Count - 3]).Substring(System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 2]), CultureInfo.InvariantCulture), System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 1]), CultureInfo.InvariantCulture)) + '"';
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                }
                            }
                            else if (tmp_arr[tmp_arr.Count - 4].Equals("STRCOMP"))
                            {
                                // from_str holds the second argument and to_str the first, and
                                // both keep their quotes.
                                string from_str = replaceByVar(tmp_arr[tmp_arr.Count - 2]);
                                string to_str = replaceByVar(tmp_arr[tmp_arr.Count - 3]);
                                if ((!replaceByVar(tmp_arr[tmp_arr.Count - 3])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else if (replaceByVar(tmp_arr[tmp_arr.Count - 1]) != "0" && replaceByVar(tmp_arr[tmp_arr.Count - 1]) != "1")
                                {
                                    // The third argument must be exactly the text 0 or 1. Anything
                                    // else, 1.0 included, takes the failure exit.
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else
                                {
                                    if (replaceByVar(tmp_arr[tmp_arr.Count - 1]) == "1")
                                    {
                                        // With 1, both sides are upper-cased first so that case
                                        // differences do not count. With 0, they are compared as
                                        // given.
                                        from_str = from_str.ToUpper();
                                        to_str = to_str.ToUpper();
                                    }
                                    // As in the two-argument STRCOMP, the first argument is
                                    // compared to the second.
                                    int tmp_num = to_str.CompareTo(from_str);
                                    if (tmp_num > 0)
                                        tmp_arr[tmp_arr.Count - 1] = "1";
                                    else if (tmp_num < 0)
                                        tmp_arr[tmp_arr.Count - 1] = "-1";
                                    else
                                        tmp_arr[tmp_arr.Count - 1] = "0";
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                }
                            }
                            else if (tmp_arr[tmp_arr.Count - 4].Equals("INSTR"))
                            {
                                // Here the first argument is a numeric start offset, followed by
                                // the quoted text and the quoted text to find.
                                if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 3])))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else
                                {
                                    string from_str = replaceByVar(tmp_arr[tmp_arr.Count - 2]);
                                    from_str = from_str.Substring(1, from_str.Length - 2);
                                    // The offset cuts that many characters off the front of the
                                    // unquoted text before searching. For "abcabc", offset 2 and
                                    // "c", the search runs on "cabc" and finds index 0, and the
                                    // result is 1 + 2 + 0 = 3.
                                    from_str = from_str.Substring(System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 3]), CultureInfo.InvariantCulture));
                                    string to_str = replaceByVar(tmp_arr[tmp_arr.Count - 1]);
                                    to_str = to_str.Substring(1, to_str.Length - 2);
                                    // The offset is added back to give a 1-based position in the
                                    // whole string. A miss returns 0.
                                    tmp_arr[tmp_arr.Count - 1] = (from_str.IndexOf(to_str) < 0 ? 0 : 1 + System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 3]), CultureInfo.InvariantCulture) + from_str.IndexOf(to_str)).ToString();
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                }
                            }
                            else if (tmp_arr[tmp_arr.Count - 4].Equals("TEXTPIXEL"))
                            {
                                // TEXTPIXEL takes two quoted values and a number, and the number
                                // is checked first.
                                if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else if ((!replaceByVar(tmp_arr[tmp_arr.Count - 3])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"')))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else
                                {
                                    string from_str = replaceByVar(tmp_arr[tmp_arr.Count - 2]);
                                    from_str = from_str.Substring(1, from_str.Length - 2);
                                    string font_name = replaceByVar(tmp_arr[tmp_arr.Count - 3]);
                                    font_name = font_name.Substring(1, font_name.Length - 2);
                                    // get_TEXTPIXEL receives the first argument's text as
                                    // font_name, the second argument's text, and the third
                                    // argument as resolved. Its result replaces all four tokens
                                    // after the removals below.
                                    tmp_arr[tmp_arr.Count - 1] = get_TEXTPIXEL(font_name, from_str, replaceByVar(tmp_arr[tmp_arr.Count - 1])).ToString();
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                }
                            }
                            else if (tmp_arr[tmp_arr.Count - 4].Equals("DATEADD"))
                            {
                                // DATEADD takes a quoted interval, a numeric amount and a date,
                                // and the amount is checked first.
                                if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 2])))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else if ((!replaceByVar(tmp_arr[tmp_arr.Count - 3])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1].Equals('"')))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else
                                {
                                    string val_str = replaceByVar(tmp_arr[tmp_arr.Count - 1]);
                                    // The amount is converted as a whole number.
                                    int val_num = System.Convert.ToInt32(replaceByVar(tmp_arr[tmp_arr.Count - 2]), CultureInfo.InvariantCulture);
                                    DateTime val_time = new DateTime();
                                    bool valid_time = false;
                                    valid_time = DateTime.TryParse((val_str.Replace("\"", "")), out val_time);
                                    // When the date is neither, nothing is changed: the keyword
                                    // and its arguments stay in tmp_arr and the failure exit is
                                    // not taken.
                                    if (val_str[0].Equals('\u001B') | valid_time)
                                    {
                                        DateTime c_DateTime;
                                        if (val_str[0].Equals('\u001B'))
                                        {
                                            int tmp_id = System.Convert.ToInt32(val_str.Replace("\u001B", ""), System.Globalization.CultureInfo.InvariantCulture);
                                            c_DateTime = DateTimeList[tmp_id];
                                        }
                                        else
                                            c_DateTime = val_time;


                                        // The interval keeps its quotes for the match. y, d and w
                                        // all add days, ww adds weeks, and q adds three months per
                                        // unit. An unknown interval leaves the date as it was but
                                        // still produces a new handle.
                                        switch (replaceByVar(tmp_arr[tmp_arr.Count - 3]))
                                        {
                                            case "\"yyyy\"":
                                                c_DateTime = c_DateTime.AddYears(val_num);
                                                break;
                                            case "\"q\"":
                                                c_DateTime = c_DateTime.AddMonths(3 * val_num);
                                                break;
                                            case "\"m\"":
                                                // AddMonths keeps the day where it can and clamps it
                                                // to the last day of a shorter month.
                                                c_DateTime = c_DateTime.AddMonths(val_num);
                                                break;
                                            case "\"y\"":
                                                c_DateTime = c_DateTime.AddDays(val_num);
                                                break;
                                            case "\"d\"":
                                                c_DateTime = c_DateTime.AddDays(val_num);
                                                break;
                                            case "\"w\"":
                                                c_DateTime = c_DateTime.AddDays(val_num);
                                                break;
                                            case "\"ww\"":
                                                c_DateTime = c_DateTime.AddDays(7 * val_num);
                                                break;
                                            case "\"h\"":
                                                c_DateTime = c_DateTime.AddHours(val_num);
                                                break;
                                            case "\"n\"":
                                                c_DateTime = c_DateTime.AddMinutes(val_num);
                                                break;
                                            case "\"s\"":
                                                c_DateTime = c_DateTime.AddSeconds(val_num);
                                                break;
                                            default:
                                                break;
                                        }

                                        string shifted_id = '\u001B' + DateTimeList.Count.ToString();
                                        DateTimeList.Add(c_DateTime);

                                        tmp_arr[tmp_arr.Count - 1] = shifted_id;
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    }


                                }
                            }
                            else if (tmp_arr[tmp_arr.Count - 4].Equals("REPLACE$"))
                            {
                                // REPLACE$ needs all three arguments quoted: the text, what to
                                // find, and what to put in its place.
                                if ((!replaceByVar(tmp_arr[tmp_arr.Count - 1])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 1])[replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 1].Equals('"'))
                                    || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 2])[replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 1].Equals('"'))
                                    || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1].Equals('"')))
                                {
                                    tmp_arr.Clear();
                                    pos_end = 99999999;
                                    return;
                                }
                                else
                                {
                                    string from_str = replaceByVar(tmp_arr[tmp_arr.Count - 3]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 2);
                                    string to_replace = replaceByVar(tmp_arr[tmp_arr.Count - 2]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 2]).Length - 2);
                                    string replace = replaceByVar(tmp_arr[tmp_arr.Count - 1]).Substring(1, replaceByVar(tmp_arr[tmp_arr.Count - 1]).Length - 2);

                                    // Every occurrence is replaced, matching case exactly, so
                                    // "a-b-c" with "-" and "+" gives "a+b+c".
                                    tmp_arr[tmp_arr.Count - 1] = '"' + from_str.Replace(to_replace, replace) + '"';
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                }
                            }
                        }
                        else if (tmp_arr.Count > 4)
                        {
                            // Four arguments: the keyword is fifth from last, followed by its four
                            // arguments in order.
                            if (IsMatch(keyWord_Basic4, tmp_arr[tmp_arr.Count - 5]))
                            {
                                if (tmp_arr[tmp_arr.Count - 5].Equals("BARCODEPIXEL"))
                                {
                                    // BARCODEPIXEL needs the last two arguments to pass the
                                    // numeric test and the first two to be quoted.
                                    if (!Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 1])) || !Global.IsNumeric(replaceByVar(tmp_arr[tmp_arr.Count - 2])))
                                    {
                                        tmp_arr.Clear();
                                        pos_end = 99999999;
                                        return;
                                    }
                                    else if ((!replaceByVar(tmp_arr[tmp_arr.Count - 4])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 4])[replaceByVar(tmp_arr[tmp_arr.Count - 4]).Length - 1].Equals('"'))
                                || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[0].Equals('"')) || (!replaceByVar(tmp_arr[tmp_arr.Count - 3])[replaceByVar(tmp_arr[tmp_arr.Count - 3]).Length - 1].Equals('"')))
                                    {
                                        tmp_arr.Clear();
                                        pos_end = 99999999;
                                        return;
                                    }
                                    else
                                    {
                                        string from_str = replaceByVar(tmp_arr[tmp_arr.Count - 3]);
                                        from_str = from_str.Substring(1, from_str.Length - 2);
                                        string font_name = replaceByVar(tmp_arr[tmp_arr.Count - 4]);
                                        font_name = font_name.Substring(1, font_name.Length - 2);
                                        // get_BARCODEPIXEL receives the first argument's text as
                                        // font_name, then the second argument's text, then the
                                        // third and fourth arguments as resolved. The four
                                        // removals that follow leave only its result.
                                        tmp_arr[tmp_arr.Count - 1] = get_BARCODEPIXEL(font_name, from_str, replaceByVar(tmp_arr[tmp_arr.Count - 2]), replaceByVar(tmp_arr[tmp_arr.Count - 1])).ToString();
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                        tmp_arr.RemoveAt(tmp_arr.Count - 2);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
