/*
 * Checks the lexer both through the form and directly. Each test writes its input to a fresh
 * temporary file, because Lexer.init takes a path, and then reads tokens until LEX_EOF. The form
 * test puts that path in txtInput, clicks cmdDo and compares the listing in txtOutput. The other
 * tests compare compact code:lexeme@line,column strings built by Lex.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace AnalizadorLexico.Tests
{
    public class AnalizadorLexicoTests
    {
        static string WriteFile(string text)
        {
            // A random name in the temp folder keeps tests from reading each other's inputs.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllText(path, text);
            return path;
        }

        // Every token up to EOF as "code:lexeme@line,column".
        static List<string> Lex(string text)
        {
            Lexer lex = new Lexer();
            lex.init(WriteFile(text));
            List<string> tokens = new List<string>();
            // The getLastToken accessors describe the token that getNextToken just returned, and
            // the EOF token itself is never recorded.
            for (int token = lex.getNextToken(); token != Lexer.LEX_EOF; token = lex.getNextToken())
            {
                tokens.Add(token + ":" + lex.getLastTokenLexeme() + "@" + lex.getLastTokenFirstLine() + "," + lex.getLastTokenFirstChar());
            }
            return tokens;
        }

        [Fact]
        public void DoListsTheTokensOfTheFileInTheBox()
        {
            using (MainFrame frame = new MainFrame())
            {
                // The form is shown first because PerformClick raises Click only on a visible,
                // enabled button.
                frame.Show();
                frame.Controls["txtInput"].Text = WriteFile("12 +3\n4-5*6/7 #\n");
                ((Button)frame.Controls["cmdDo"]).PerformClick();
                // CRLF is folded to LF before comparing, so newline lexemes appear as raw line
                // breaks inside the LEXEMA field.
                Assert.Equal(
                    "TOKEN:100, LEXEMA:12, LINEA:1, CARACTER:1, NOMBRE:NUMBER\n" +
                    "TOKEN:105, LEXEMA: , LINEA:1, CARACTER:3, NOMBRE:WHITE_SPACE\n" +
                    "TOKEN:101, LEXEMA:+, LINEA:1, CARACTER:4, NOMBRE:ADD\n" +
                    "TOKEN:100, LEXEMA:3, LINEA:1, CARACTER:5, NOMBRE:NUMBER\n" +
                    "TOKEN:105, LEXEMA:\n, LINEA:1, CARACTER:6, NOMBRE:WHITE_SPACE\n" +
                    "TOKEN:100, LEXEMA:4, LINEA:2, CARACTER:1, NOMBRE:NUMBER\n" +
                    "TOKEN:102, LEXEMA:-, LINEA:2, CARACTER:2, NOMBRE:SUB\n" +
                    "TOKEN:100, LEXEMA:5, LINEA:2, CARACTER:3, NOMBRE:NUMBER\n" +
                    "TOKEN:103, LEXEMA:*, LINEA:2, CARACTER:4, NOMBRE:MUL\n" +
                    "TOKEN:100, LEXEMA:6, LINEA:2, CARACTER:5, NOMBRE:NUMBER\n" +
                    "TOKEN:104, LEXEMA:/, LINEA:2, CARACTER:6, NOMBRE:DIV\n" +
                    "TOKEN:100, LEXEMA:7, LINEA:2, CARACTER:7, NOMBRE:NUMBER\n" +
                    "TOKEN:105, LEXEMA: , LINEA:2, CARACTER:8, NOMBRE:WHITE_SPACE\n" +
                    "TOKEN:0, LEXEMA:#, LINEA:2, CARACTER:9, NOMBRE:LEX_ERROR\n" +
                    "TOKEN:105, LEXEMA:\n, LINEA:2, CARACTER:10, NOMBRE:WHITE_SPACE\n",
                    frame.Controls["txtOutput"].Text.Replace("\r\n", "\n"));

                // A random path that was never written means the file is missing, and the output
                // is expected to stay empty.
                frame.Controls["txtInput"].Text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                ((Button)frame.Controls["cmdDo"]).PerformClick();
                Assert.Equal("", frame.Controls["txtOutput"].Text);
            }
        }

        [Fact]
        public void NumbersAreWholeAndOperatorsOneCharacterUpToTheLastNumber()
        {
            Assert.Equal(new[] { "100:123@1,1", "101:+@1,4", "101:+@1,5", "102:-@1,6", "103:*@1,7", "104:/@1,8", "100:45@1,9" },
                Lex("123++-*/45"));
        }

        [Fact]
        public void WhitespaceRunKeepsItsStartAndCrlfIsOneLineBreak()
        {
            Assert.Equal(new[] { "100:1@1,1", "105: \r\n\t@1,2", "100:2@2,2", "105:\n\n@2,3", "100:3@4,1" },
                Lex("1 \r\n\t2\n\n3"));
        }

        [Fact]
        public void UnknownCharacterIsAnErrorAndScanningGoesOn()
        {
            // The # yields code 0, and the 7 is still read at column 2.
            Assert.Equal(new[] { "0:#@1,1", "100:7@1,2" }, Lex("#7"));
        }

        [Fact]
        public void EmptyFileGivesEofAtOnce()
        {
            Assert.Empty(Lex(""));
        }
    }
}
