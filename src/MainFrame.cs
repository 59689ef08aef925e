/*
 * Handles the form's button by running the lexer over the file named in the input box and listing
 * each token with its code, lexeme, line, column and name in the output box.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace AnalizadorLexico
{
    public partial class MainFrame : Form
    {
        public MainFrame()
        {
            InitializeComponent();
        }

        private void cmdDo_Click(object sender, EventArgs e)
        {
            Lexer lex = new Lexer();
            lex.init(txtInput.Text);
            int token = lex.getNextToken();
            StringBuilder builder = new StringBuilder();
            // Errors have code 0, not LEX_EOF, so scanning continues past each bad character.
            while( token != Lexer.LEX_EOF )
            {
                builder.Append("TOKEN:" + token );
                builder.Append(", LEXEMA:" + lex.getLastTokenLexeme());
                builder.Append(", LINEA:" + lex.getLastTokenFirstLine());
                builder.Append(", CARACTER:" + lex.getLastTokenFirstChar());
                builder.Append(", NOMBRE:" + lex.getTokenName(token));
                builder.AppendLine();
                token = lex.getNextToken();
            }
            txtOutput.Text = builder.ToString();
        }
    }
}
