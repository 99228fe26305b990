// Stand-in for the Azuki text editor control (Sgry.Azuki), which no package registry here serves.
// Written from what Lepus calls: a multi-line text view on a RichTextBox that colours the
// keywords and enclosed spans of its KeywordHighlighter whenever its text changes. Only the
// members that Form1 uses are here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Sgry.Azuki.Highlighter;

namespace Sgry.Azuki {
    public enum CharClass {
        Keyword,
        Comment
    }

    [Flags]
    public enum DrawingOption {
        DrawsFullWidthSpace = 1,
        DrawsTab = 2,
        DrawsEol = 4,
        HighlightCurrentLine = 8,
        ShowsLineNumber = 16,
        HighlightsMatchedBracket = 32
    }

    public class FontInfo {
        public string Name { get; set; }
        public int Size { get; set; }
        public FontStyle Style { get; set; }
    }
}

namespace Sgry.Azuki.Highlighter {
    public class KeywordHighlighter {
        private List<KeyValuePair<string[], CharClass>> keywordSets = new List<KeyValuePair<string[], CharClass>>();
        private List<Tuple<string, string, CharClass, bool>> enclosures = new List<Tuple<string, string, CharClass, bool>>();

        public void AddKeywordSet(string[] keywords, CharClass klass) {
            keywordSets.Add(new KeyValuePair<string[], CharClass>(keywords, klass));
        }

        /// <summary>
        /// A span from openingText to closingText (both included) gets klass; unless multiLine,
        /// it ends at the end of its line.
        /// </summary>
        public void AddEnclosure(string openingText, string closingText, CharClass klass, bool multiLine) {
            enclosures.Add(Tuple.Create(openingText, closingText, klass, multiLine));
        }

        /// <summary>
        /// The spans of text to colour: (start, length, class).
        /// </summary>
        internal List<Tuple<int, int, CharClass>> Spans(string text) {
            List<Tuple<int, int, CharClass>> spans = new List<Tuple<int, int, CharClass>>();
            foreach (KeyValuePair<string[], CharClass> set in keywordSets) {
                foreach (string keyword in set.Key) {
                    for (int i = text.IndexOf(keyword, StringComparison.Ordinal); i >= 0; i = text.IndexOf(keyword, i + keyword.Length, StringComparison.Ordinal)) {
                        spans.Add(Tuple.Create(i, keyword.Length, set.Value));
                    }
                }
            }
            foreach (Tuple<string, string, CharClass, bool> enc in enclosures) {
                for (int i = text.IndexOf(enc.Item1, StringComparison.Ordinal); i >= 0; ) {
                    int end = text.IndexOf(enc.Item2, i + enc.Item1.Length, StringComparison.Ordinal);
                    end = (end < 0) ? text.Length : end + enc.Item2.Length;
                    int eol = text.IndexOf('\n', i);
                    if (!enc.Item4 && eol >= 0 && eol < end) {
                        end = eol;
                    }
                    spans.Add(Tuple.Create(i, end - i, enc.Item3));
                    i = text.IndexOf(enc.Item1, end, StringComparison.Ordinal);
                }
            }
            return spans;
        }
    }
}

namespace Sgry.Azuki.WinForms {
    public class AzukiControl : RichTextBox {
        private FontInfo fontInfo;
        private KeywordHighlighter highlighter;

        public DrawingOption DrawingOption { get; set; }
        /// <summary>
        /// These properties only store their values here and change nothing on screen. In Azuki,
        /// setting FirstVisibleLine or ScrollPos scrolls the view, and DrawingOption changes what
        /// is drawn.
        /// </summary>
        public int FirstVisibleLine { get; set; }
        public Point ScrollPos { get; set; }
        public bool ShowsDirtBar { get; set; }
        public int ViewWidth { get; set; }

        public FontInfo FontInfo {
            get { return fontInfo; }
            set {
                fontInfo = value;
                Font = new Font(value.Name, value.Size, value.Style);
            }
        }

        public KeywordHighlighter Highlighter {
            get { return highlighter; }
            set {
                highlighter = value;
                Recolor();
            }
        }

        /// <summary>
        /// Here the caret always ends at the later index, because a RichTextBox selection has no
        /// direction. Azuki puts the caret where it is given, even before the anchor.
        /// </summary>
        public void SetSelection(int anchor, int caret) {
            Select(Math.Min(anchor, caret), Math.Abs(caret - anchor));
        }

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            Recolor();
        }

        private void Recolor() {
            if (highlighter == null) {
                return;
            }
            int start = SelectionStart, length = SelectionLength;
            SelectAll();
            SelectionColor = ForeColor;
            foreach (Tuple<int, int, CharClass> span in highlighter.Spans(Text)) {
                Select(span.Item1, span.Item2);
                // The colours are fixed here, blue for keywords and green for everything else.
                // Azuki takes them from its colour scheme.
                SelectionColor = (span.Item3 == CharClass.Keyword) ? Color.Blue : Color.Green;
            }
            Select(start, length);
        }
    }
}
