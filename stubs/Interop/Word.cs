// Stand-in for Microsoft.Office.Interop.Word: Word is a host program that this machine lacks and
// its interop assembly is not served. It holds only the types and members that ListAll calls.
// Documents.Open reads the text file into the document and SaveAs writes the document's text to
// the path given; the formatting calls are accepted and change nothing. Setting Visible to true
// prints the document's path to standard output.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdConstants { wdToggle = 9999998 }
    public enum WdUnits { wdCharacter = 1, wdLine = 5, wdStory = 6 }
    public enum WdMovementType { wdExtend = 1 }
    public enum WdParagraphAlignment { wdAlignParagraphCenter = 1 }
    public enum WdSpecialPane { wdPaneNone = 0 }
    public enum WdViewType { wdPrintView = 3 }
    public enum WdBreakType { wdSectionBreakContinuous = 3 }
    public enum WdSaveFormat { wdFormatDocument = 0 }

    public class Application
    {
        private Documents documents = new Documents();
        private Selection selection = new Selection();
        private Window window = new Window();

        public Documents Documents
        {
            get { return documents; }
        }

        public Selection Selection
        {
            get { return selection; }
        }

        public Window ActiveWindow
        {
            get { return window; }
        }

        public Document ActiveDocument
        {
            // With no document opened this gives null; Word instead raises an error when no
            // document is open.
            get { return documents.activeDocument; }
        }

        public bool Visible
        {
            // Setting false changes nothing here, whereas Word hides its window.
            set
            {
                if (value && documents.activeDocument != null)
                {
                    Console.WriteLine("Word document " + documents.activeDocument.sPath);
                }
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Documents
    {
        internal Document activeDocument;

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate,
            ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate,
            ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            // Every argument but FileName is ignored, so ReadOnly, Format, passwords and the rest
            // have no effect here, unlike in Word.
            activeDocument = new Document((string)FileName);
            return activeDocument;
        }
    }

    public class Document
    {
        internal string sPath;
        private string sText;

        internal Document(string sFile)
        {
            sPath = sFile;
            sText = File.ReadAllText(sFile);
        }

        public void Activate()
        {
        }

        public Range Range(ref object Start, ref object End)
        {
            return new Range();
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments,
            ref object Password, ref object AddToRecentFiles, ref object WritePassword,
            ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat,
            ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding,
            ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding,
            ref object AddBiDiMarks)
        {
            // FileFormat is ignored, so the text is written as read, not as the Word document that
            // wdFormatDocument gives in Word.
            sPath = (string)FileName;
            File.WriteAllText(sPath, sText);
        }
    }

    public class Range
    {
        public void InsertBreak(ref object Type)
        {
        }
    }

    public class Selection
    {
        private Font font = new Font();
        private ParagraphFormat paragraphFormat = new ParagraphFormat();
        private PageSetup pageSetup = new PageSetup();

        public Font Font
        {
            get { return font; }
        }

        public ParagraphFormat ParagraphFormat
        {
            get { return paragraphFormat; }
        }

        public PageSetup PageSetup
        {
            get { return pageSetup; }
        }

        public int Start { get; set; }

        /// <summary>
        /// In Word these move the selection and return how far it moved; here nothing moves and 0
        /// is returned.
        /// </summary>
        public int EndKey(ref object Unit, ref object Extend)
        {
            return 0;
        }

        public int HomeKey(ref object Unit, ref object Extend)
        {
            return 0;
        }

        public int MoveLeft(ref object Unit, ref object Count, ref object Extend)
        {
            return 0;
        }

        public int MoveDown(ref object Unit, ref object Count, ref object Extend)
        {
            return 0;
        }

        public void TypeParagraph()
        {
        }
    }

    public class Font
    {
        public string Name { get; set; }
        public int Bold { get; set; }
        public float Size { get; set; }
    }

    public class ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }

    public class PageSetup
    {
        private TextColumns textColumns = new TextColumns();

        public TextColumns TextColumns
        {
            get { return textColumns; }
        }
    }

    public class TextColumns
    {
        public float Width { get; set; }
        public float Spacing { get; set; }

        public void SetCount(int NumColumns)
        {
        }
    }

    public class Window
    {
        private View view = new View();
        private Pane pane = new Pane();

        public View View
        {
            get { return view; }
        }

        public Pane ActivePane
        {
            get { return pane; }
        }

        // Only the one pane is kept, whichever is asked for
        public Pane[] Panes
        {
            get { return new Pane[] { pane, pane, pane }; }
        }
    }

    public class View
    {
        public WdSpecialPane SplitSpecial { get; set; }
        public WdViewType Type { get; set; }
    }

    public class Pane
    {
        private View view = new View();

        public View View
        {
            get { return view; }
        }

        public void Close()
        {
        }
    }
}
