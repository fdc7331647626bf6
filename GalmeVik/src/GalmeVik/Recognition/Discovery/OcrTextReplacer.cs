/*
 * Performs a regex find-and-replace on a page of recognized OCR text, editing the page's line and
 * word objects in place. The page's flattened text is treated as words separated by spaces and
 * lines separated by line feeds. Each match is cut into a queue of tokens (word fragments, spaces
 * and line feeds), each positioned by line index, page-wide word index and character offset. The
 * replacement is split into words, spaces and line feeds, and ReplaceNextToken pairs tokens with
 * these pieces one at a time, recursing through the per-type handlers. Every edit helper shifts
 * the positions of the tokens still queued, so later tokens keep pointing at the right word and
 * line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GalmeVik.Common;
using PriraTor.Models;
using PriraTor.Primitives.Extensions;

namespace GalmeVik.Recognition.Discovery
{
    internal static class OcrTextReplacer
    {
        /// <summary>
        /// The replacement may use regex substitutions such as $1, because each piece is produced
        /// through match.Result. An invalid pattern is logged and leaves the page untouched.
        /// </summary>
        public static void ReplaceText(OcrLineList page, string pattern, string replace_with)
        {
            string text = page.GetText();

            MatchCollection matches;
            try { matches = Regex.Matches(text, pattern, RegexOptions.IgnoreCase); }
            catch (ArgumentException ex)
            {
                MireTo.DebugMessage($"Replace regex failed - {ex.Message}", MessageSeverity.ErrorSevere);
                return;
            }

            // Loop through matches back-to-front
            foreach (Match match in matches.OfType<Match>().Reverse())
            {
                // Matches are handled from last to first because all positions come from the text
                // read once above. Editing a later match first leaves the lines and words before
                // it where the earlier matches expect them.
                MireTo.DebugMessage($"Processing Match: {match.Value}");

                var matched_words = GetMatchedTokens(text, match);
                // Splitting on a captured space or line feed keeps each separator as its own
                // piece, and the empty strings between adjacent separators are dropped; for
                // example "a b\nc" gives a, space, b, line feed, c.
                var replace_with_words = Regex.Split(match.Result(replace_with.NonNull()), @"( |\n)")
                    .Where(i => !string.IsNullOrEmpty(i))
                    .ToArray();

                // A zero-length match yields no tokens and is only logged.
                if (matched_words.Any())
                {
                    // The null current token is replaced by the first dequeued token, so handling
                    // starts at the match's first token.
                    ReplaceNextToken(page, null, matched_words, new Queue<string>(replace_with_words));
                }
                else
                {
                    MireTo.DebugMessage("No intersections to replace");
                }
            }
        }

        /// <summary>
        /// The line index counts the line feeds before a position, and the page word index counts
        /// the spaces and line feeds before it, so a space or line feed token carries the index of
        /// the word just before it. Example: in "hello world", the match "lo wo" at index 3 gives
        /// word "lo" (word 0, at 3, length 2), a space (word 0) and word "wo" (word 1, at 0, length
        /// 2).
        /// </summary>
        private static Queue<Token> GetMatchedTokens(string page_text, Match match)
        {
            var tokens = new Queue<Token>();
            for (int i = 0; i < match.Value.Length;)
            {
                var part_1 = page_text.Substring(0, match.Index + i);
                var token = new Token();
                token.LineIndex = part_1.Count(c => c == '\n');
                token.WordIndexOnPage = part_1.Count(c => (c == ' ' || c == '\n'));

                switch (match.Value[i])
                {
                    case '\n':
                        token.Type = TokenTypes.LineFeed;
                        token.Text = match.Value[i].ToString();
                        token.IntersectAt = 0;
                        token.IntersectLength = 1;
                        break;

                    case ' ':
                        token.Type = TokenTypes.WhiteSpace;
                        token.Text = match.Value[i].ToString();
                        token.IntersectAt = 0;
                        token.IntersectLength = 1;
                        break;

                    default:
                        var part_2 = match.Value.Skip(i).TakeWhile(c => (c != ' ' && c != '\n'));
                        // The page word starts just after the last separator before this position,
                        // or at 0 when there is none, since LastIndexOfAny then returns -1.
                        var space_start_at = part_1.LastIndexOfAny(new char[] { ' ', '\n' }) + 1;

                        token.Type = TokenTypes.Word;
                        token.Text = new string(part_2.ToArray());
                        token.IntersectAt = match.Index + i - space_start_at;
                        token.IntersectLength = token.Text.Length;
                        break;
                }

                tokens.Enqueue(token);
                // Advancing by the token's length skips a whole word fragment or one separator;
                // every token is at least one character long, so the loop always moves forward.
                i += token.Text.Length;
            }
            return tokens;
        }

        /// <summary>
        /// Each handler calls back here, so the recursion walks the whole token queue, taking one
        /// replacement piece per token. When the tokens run out first, the remaining pieces are
        /// inserted after the last handled token. That token's LineIndex and WordIndexOnPage are
        /// advanced as pieces are inserted, so each new piece lands after the previous one.
        /// </summary>
        private static void ReplaceNextToken(
            OcrLineList page, 
            Token current, 
            Queue<Token> tokens,
            Queue<string> replace_with)
        {
            if (tokens.Any())
            {
                current = tokens.Dequeue();
                MireTo.DebugMessage($"ReplaceNextToken: Text='{current.Text}' TokensRemaining={tokens.Count}");

                switch (current.Type)
                {
                    case TokenTypes.LineFeed:
                        ReplaceLineFeedToken(page, current, tokens, replace_with);
                        break;

                    case TokenTypes.WhiteSpace:
                        ReplaceWhiteSpaceToken(page, current, tokens, replace_with);
                        break;

                    case TokenTypes.Word:
                        ReplaceWordToken(page, current, tokens, replace_with);
                        break;

                    default:
                        throw new Exception($"Unknown token type '{current.Type}'");
                }
            }
            else if (replace_with.Any())
            {
                // This branch is only reached after at least one token has been handled, because
                // ReplaceText calls in with a non-empty queue; current is therefore the last
                // token.
                while (replace_with.Any())
                {
                    var replacement = replace_with.Dequeue();
                    if (replacement == "\n")
                    {
                        InsertLineFeed(page, current.LineIndex + 1, tokens);
                        current.LineIndex++;
                    }
                    else if (replacement == " ")
                    {
                        // A single space followed by a word is skipped, since the word is inserted
                        // as its own entry anyway. A blank word is inserted only for a trailing
                        // space or for a space next to another separator.
                        if (!replace_with.Any() || replace_with.Peek() == " " || replace_with.Peek() == "\n")
                        {
                            var word_index_on_line = IndexOfWordOnLine(page, current.LineIndex, current.WordIndexOnPage);
                            InsertWhiteSpace(page, current.LineIndex, word_index_on_line + 1, tokens);
                            current.WordIndexOnPage++;
                        }
                    }
                    else
                    {
                        var word_index_on_line = IndexOfWordOnLine(page, current.LineIndex, current.WordIndexOnPage);
                        InsertWord(page, current.LineIndex, word_index_on_line + 1, replacement, tokens);
                        current.WordIndexOnPage++;
                        // A space right after an inserted word is consumed along with it, matching
                        // the skip above.
                        if (replace_with.Any() && replace_with.Peek() == " ")
                        {
                            replace_with.Dequeue();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A line feed paired with another line feed is kept. Any other piece joins the next line
        /// onto this one. Unless that piece is a space, the word before the line feed and the next
        /// line's first word are then merged with the piece as joining text; with no piece left,
        /// they are joined directly.
        /// </summary>
        private static void ReplaceLineFeedToken(
            OcrLineList page, 
            Token current, 
            Queue<Token> tokens,
            Queue<string> replace_with)
        {
            var replacement = replace_with.Any() ? replace_with.Dequeue() : null;
            MireTo.DebugMessage("ReplaceLineFeed: With='" + replacement + "'");

            if (replacement != "\n")
            {
                MergeLines(page, current.LineIndex, current.LineIndex + 1, tokens);
                if (replacement != " ")
                {
                    MergeWords(page, current.WordIndexOnPage, current.WordIndexOnPage + 1, replacement, tokens);
                }
            }

            ReplaceNextToken(page, current, tokens, replace_with);
        }

        /// <summary>
        /// The gap is kept when it is paired with a space. Otherwise the words on both sides merge
        /// with the piece between them, so a missing piece removes the gap and a word piece becomes
        /// joining text.
        /// </summary>
        private static void ReplaceWhiteSpaceToken(
            OcrLineList page, 
            Token current, 
            Queue<Token> tokens, 
            Queue<string> replace_with)
        {
            var replacement = replace_with.Any() ? replace_with.Dequeue() : null;
            MireTo.DebugMessage("ReplaceWhiteSpace: With='" + replacement + "'");

            if (replacement != " ")
            {
                MergeWords(page, current.WordIndexOnPage, current.WordIndexOnPage + 1, replacement, tokens);
            }

            ReplaceNextToken(page, current, tokens, replace_with);
        }

        /// <summary>
        /// The handler locates the fragment within its page word: IntersectAt 0 with the full
        /// length is the whole word, 0 with a shorter length is the front, a fragment ending at the
        /// word's end is the back, and anything else is the middle. A missing piece deletes the
        /// fragment. A line feed or space piece deletes it and adds an empty line or blank word,
        /// and a word piece replaces the fragment.
        /// </summary>
        private static void ReplaceWordToken(
            OcrLineList page, 
            Token current, 
            Queue<Token> tokens,
            Queue<string> replace_with)
        {
            var replacement = replace_with.Any() ? replace_with.Dequeue() : null;
            MireTo.DebugMessage("ReplaceWordToken: With='" + replacement + "'");

            var intersected_word = page.GetWord(current.WordIndexOnPage);

            if (replacement == null)
            {
                // A whole word followed by a matched space is removed together with that space, so
                // no blank gap is left; otherwise the fragment's characters are just cleared.
                if (current.IntersectAt == 0 && current.IntersectLength == intersected_word.Text.Length)
                {
                    // We could simply remove the word, but we must also
                    // remove any trailing white space if the next token is whitespace
                    if (tokens.Any() && tokens.Peek().Type == TokenTypes.WhiteSpace)
                    {
                        RemoveWord(page, intersected_word, current.WordIndexOnPage, tokens);
                        // The space token is dropped without being paired with a replacement
                        // piece.
                        tokens.Dequeue(); // remove the white space token
                    }
                    else
                    {
                        ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, replacement);
                    }
                }
                else
                {
                    ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, replacement);
                }
            }
            else if (replacement == "\n")
            {
                // The empty line goes in at the token's own line index when the fragment reaches
                // the word's start, and one line further on otherwise.
                if (current.IntersectAt == 0)
                {
                    if (current.IntersectLength == intersected_word.Text.Length)
                    {
                        // Entirely intersected
                        RemoveWord(page, intersected_word, current.WordIndexOnPage, tokens);
                        InsertLineFeed(page, current.LineIndex, tokens);
                    }
                    else
                    {
                        // Intersected at the front
                        ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, "");
                        InsertLineFeed(page, current.LineIndex, tokens);
                    }
                }
                else if (current.IntersectAt + current.IntersectLength == intersected_word.Text.Length)
                {
                    // Intersected at the back
                    ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, "");
                    InsertLineFeed(page, current.LineIndex + 1, tokens);
                }
                else
                {
                    // Partially intersected at the middle
                    ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, "");
                    SplitWord(page, current.WordIndexOnPage, current.IntersectAt, tokens);
                    InsertLineFeed(page, current.LineIndex + 1, tokens);
                }
            }
            else if (replacement == " ")
            {
                // A blank word is inserted before the word when the fragment touched its start,
                // and after it when the fragment touched its end. The position on the line is read
                // before the word is edited or removed. For a middle fragment, splitting into two
                // words supplies the gap.
                if (current.IntersectAt == 0)
                {
                    if (current.IntersectLength == intersected_word.Text.Length)
                    {
                        // Entirely intersected
                        var index = IndexOfWordOnLine(page, current.LineIndex, current.WordIndexOnPage);
                        RemoveWord(page, intersected_word, current.WordIndexOnPage, tokens);
                        InsertWhiteSpace(page, current.LineIndex, index, tokens);
                    }
                    else
                    {
                        // Intersected at the front
                        var index = IndexOfWordOnLine(page, current.LineIndex, current.WordIndexOnPage);
                        ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, "");
                        InsertWhiteSpace(page, current.LineIndex, index, tokens);
                    }
                }
                else if (current.IntersectAt + current.IntersectLength == intersected_word.Text.Length)
                {
                    // Intersected at the back
                    var index = IndexOfWordOnLine(page, current.LineIndex, current.WordIndexOnPage);
                    ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, "");
                    InsertWhiteSpace(page, current.LineIndex, index + 1, tokens);
                }
                else
                {
                    // Partially intersected at the middle
                    ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, "");
                    SplitWord(page, current.WordIndexOnPage, current.IntersectAt, tokens);
                }
            }
            else if (intersected_word.Text != replacement)
            {
                // This runs only when the whole word text differs from the piece, so a word
                // already equal to the piece is left as it is.
                ReplaceTextInWord(intersected_word, current.IntersectAt, current.IntersectLength, replacement);
            }

            ReplaceNextToken(page, current, tokens, replace_with);
        }

        /// <summary>
        /// Every queued token lies later in the match, so all of their line indices move down by
        /// one.
        /// </summary>
        private static void InsertLineFeed(OcrLineList page, int insert_at, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Inserting line feed at line index {insert_at}");
            page.Insert(insert_at, new OcrWordList());
            tokens.ToList().ForEach(token => token.LineIndex++);
        }

        /// <summary>
        /// A blank RecognitionWord stands for a space inside a line; queued tokens all lie after
        /// it, so each moves up one page word index.
        /// </summary>
        private static void InsertWhiteSpace(OcrLineList page, int line_index, int word_index, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Inserting white space at line index = {line_index},  word index = {word_index}");
            page[line_index].Insert(word_index, new RecognitionWord());
            tokens.ToList().ForEach(token => token.WordIndexOnPage++);
        }

        /// <summary>
        /// The new word's text is set through CorrectText, and queued tokens shift as in
        /// InsertWhiteSpace.
        /// </summary>
        private static void InsertWord(OcrLineList page, int line_index, int word_index, string text, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Inserting word '{text}' at line index = {line_index},  word index = {word_index}");
            var word = new RecognitionWord();
            word.CorrectText(text);
            page[line_index].Insert(word_index, word);
            tokens.ToList().ForEach(token => token.WordIndexOnPage++);
        }

        /// <summary>
        /// The second line's words are appended in order to the first, so page word indices stay
        /// the same and only the queued tokens' line indices fall by one.
        /// </summary>
        private static void MergeLines(OcrLineList page, int first_line_index, int second_line_index, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Merging lines {first_line_index} and {second_line_index}");

            var first_line = page[first_line_index];
            var second_line = page[second_line_index];

            first_line.AddRange(second_line);
            page.Remove(second_line);

            tokens.ToList().ForEach(token => token.LineIndex--);
        }

        /// <summary>
        /// Appends the second word's letters and text to the first, with the delimiter between
        /// them, and removes the second word. Queued tokens that pointed at the second word now
        /// point inside the merged word, so their offset grows by the first word's old length plus
        /// the delimiter's length. Example: merging "aX" and "cd" with no delimiter gives "aXcd",
        /// and a token at offset 0 of "cd" moves to offset 2.
        /// </summary>
        private static void MergeWords(OcrLineList page, int first_page_word_index, int second_page_word_index, string delimiter, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Merging words at index {first_page_word_index} and {second_page_word_index}");

            var first_word   = page.GetWord(first_page_word_index);
            var first_line   = page.GetLineByWord(first_word);
            // The old text is saved before CorrectText changes it, because the offset shift below
            // needs its original length.
            var first_word_text = first_word.Text;

            var second_word  = page.GetWord(second_page_word_index);
            var second_line  = page.GetLineByWord(second_word);

            first_word.Letters.AddRange(second_word.Letters);
            first_word.CorrectText(first_word_text + delimiter + second_word.Text);

            second_line.Remove(second_word);

            tokens.ToList().ForEach(token => 
            {
                if (token.WordIndexOnPage == second_page_word_index)
                {
                    token.IntersectAt += first_word_text.Length;
                    token.IntersectAt += delimiter.NonNull().Length;
                }
                token.WordIndexOnPage--;
            });
        }

        /// <summary>
        /// The clone keeps the text from split_at onward and the original keeps the text before it;
        /// the clone is placed directly after the original on the same line.
        /// </summary>
        private static void SplitWord(OcrLineList page, int page_word_index, int split_at, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Splitting word at index {page_word_index}, character index = {split_at}");
            
            var first_word   = page.GetWord(page_word_index);
            var line_to_edit = page.GetLineByWord(first_word);
            var second_word  = (RecognitionWord)first_word.Clone();

            first_word.CorrectText(first_word.Text.Substring(0, split_at));
            second_word.CorrectText(second_word.Text.Substring(split_at));

            line_to_edit.Insert(line_to_edit.IndexOf(first_word) + 1, second_word);

            // Letters past the first part's text length are moved to the second word and removed
            // from the first.
            if (first_word.Letters.Count > first_word.Text.Length)
            {
                second_word.Letters = first_word.Letters.Skip(first_word.Text.Length).ToList();
                first_word.Letters.RemoveRange(first_word.Text.Length, first_word.Letters.Count - first_word.Text.Length);
            }

            tokens.ToList().ForEach(token => token.WordIndexOnPage++);
        }

        /// <summary>
        /// Removes length characters at start_at and inserts the replacement there; for example
        /// "hello" with start 3, length 2 and "p" becomes "help".
        /// </summary>
        private static void ReplaceTextInWord(RecognitionWord word, int start_at, int length, string replace_with)
        {
            MireTo.DebugMessage("Replacing part of word '" + word.Text + "' with " + replace_with);
            var new_value = new StringBuilder(word.Text);
            new_value.Remove(start_at, length);
            new_value.Insert(start_at, replace_with.NonNull());
            MireTo.DebugMessage("new value = '" + new_value.ToString() + "', old value = '" + word.Text + "'");
            word.CorrectText(new_value.ToString());
        }

        /// <summary>
        /// The word is removed from whichever line holds it, and queued tokens, which all lie after
        /// it, move back one page word index.
        /// </summary>
        private static void RemoveWord(OcrLineList page, RecognitionWord word, int page_word_index, Queue<Token> tokens)
        {
            MireTo.DebugMessage($"Removing word '{word.Text}' at index {page_word_index}");
            var matched_line = page.GetLineByWord(word);
            matched_line.Remove(word);
            tokens.ToList().ForEach(token => token.WordIndexOnPage--);
        }

        /// <summary>
        /// Finds the word by its page-wide index, then returns that word's position within the
        /// given line.
        /// </summary>
        private static int IndexOfWordOnLine(OcrLineList page, int line_index, int page_word_index)
        {
            var word = page.GetWord(page_word_index);
            var matched_line = page[line_index];
            return matched_line.IndexOf(word);
        }

        private enum TokenTypes
        {
            Word = 0,
            LineFeed = 1,
            WhiteSpace = 2,
        }

        private class Token
        {
            public TokenTypes Type { get; set; }
            public int LineIndex { get; set; }
            /// <summary>
            /// For a space or line feed token, this is the index of the word right before it.
            /// </summary>
            public int WordIndexOnPage { get; set; }
            public string Text { get; set; }
            /// <summary>
            /// Offset of the matched fragment within its page word; separator tokens use offset 0
            /// and length 1.
            /// </summary>
            public int IntersectAt { get; set; }
            public int IntersectLength { get; set; }
        }
    }
}
