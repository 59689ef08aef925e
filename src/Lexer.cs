/*
 * Splits a file into number, operator and whitespace tokens with a small state machine fed by
 * CharReader's one-character lookahead. Each getNextToken call peeks, consumes through readChar
 * while the character extends the current token, and returns as soon as it cannot, leaving that
 * character buffered for the next call. readChar tracks line and column and builds the lexeme that
 * the getLastToken methods expose until the next call.
 */
using System;
using System.Text;

namespace AnalizadorLexico
{
    class Lexer
    {
        //Todos los Tokens a Utilizar
        public static int TOKEN_NUM = 100;
        public static int TOKEN_ADD = 101;
        public static int TOKEN_SUB = 102;
        public static int TOKEN_MUL = 103;
        public static int TOKEN_DIV = 104;
        public static int TOKEN_WS = 105;


        // Todos los codigos de error
        public static int LEX_ERROR = 0;
        public static int LEX_EOF = 1;


        private CharReader mReader = null;

        private bool mReady = false;
        /// <summary>
        /// Both are 1-based; the column is the position the next consumed character will occupy.
        /// </summary>
        private int mLineNum = 1;
        private int mCharNum = 1;

        private int mLastTokenStartLine = 1;
        private int mLastTokenStartChar = 1;
        private StringBuilder mLexema = new StringBuilder();

        public void init(String pFilePath)
        {
            mReader = new CharReader();
            mReader.init(pFilePath);
            mReady = true;
            mLineNum = 1;
            mCharNum = 1;
        }

        /// <summary>
        /// A '\n' starts a new line at column 1, while '\r' leaves the column unchanged, so "\r\n"
        /// counts as one line break; every consumed character, '\r' included, is appended to the
        /// lexeme.
        /// </summary>
        private char readChar()
        {
            if (!mReady || !mReader.ready())
            {
                return '\0';
            }
            char temp = mReader.read();
            if (temp == '\n')
            {
                mLineNum++;
                mCharNum = 1;
            }
            else if (temp == '\r')
            {
            }
            else
            {
                mCharNum++;
            }
            mLexema.Append(temp);
            return temp;
        }

        private char peekChar()
        {
            if (!mReady || !mReader.ready())
            {
                return '\0';
            }
            return mReader.peek();
        }

        //Maquina de estados
        public int getNextToken()
        {
            if (!mReady || !mReader.ready())
            {
                return LEX_EOF;
            }
            int state = 0;
            this.mLexema = new StringBuilder();

            // Captured before anything is consumed, so the reported position is the token's first
            // character.
            mLastTokenStartLine = mLineNum;
            mLastTokenStartChar = mCharNum;

            bool tokenListo = false;
            char insp;
            while (!tokenListo)
            {
                // Peeking rather than reading keeps a character that ends a token in the
                // lookahead, so it starts the next token instead of being lost.
                insp = mReader.peek();
                if (state == 0)
                {
                    if (Char.IsDigit(insp))
                    {
                        state = 1;
                        readChar();
                    }
                    else if (insp == '+')
                    {
                        state = 2;
                        readChar();
                    }
                    else if (insp == '-')
                    {
                        state = 3;
                        readChar();
                    }
                    else if (insp == '*')
                    {
                        state = 4;
                        readChar();
                    }
                    else if (insp == '/')
                    {
                        state = 5;
                        readChar();
                    }
                    else if (Char.IsWhiteSpace(insp))
                    {
                        state = 6;
                        readChar();
                    }
                    else if (insp == '\0')
                    {
                        // An exhausted reader peeks as '\0', so end of input, and also a literal
                        // NUL in the file, ends the scan with LEX_EOF.
                        tokenListo = true;
                    }
                    else
                    {
                        // The unknown character is consumed first so the next call moves past it;
                        // its lexeme is that single character.
                        readChar();
                        return LEX_ERROR;
                    }
                }
                else if (state == 1)
                {
                    if (Char.IsDigit(insp))
                    {
                        state = 1;
                        readChar();
                    }
                    else
                    {
                        return TOKEN_NUM;
                    }
                }
                else if (state == 2)                
                {
                    // Single-character operators return on the loop pass after they were consumed;
                    // that pass's peek only buffers the following character.
                    return TOKEN_ADD;
                }
                else if (state == 3)               
                {
                    return TOKEN_SUB;
                }
                else if (state == 4)
                {
                    return TOKEN_MUL;
                }
                else if (state == 5)
                {
                    return TOKEN_DIV;
                }
                else if (state == 6)
                {
                    // Runs of spaces, tabs and line breaks form one WHITE_SPACE token, so line
                    // counting happens inside this state.
                    if (Char.IsWhiteSpace(insp))
                    {
                        state = 6;
                        readChar();
                    }
                    else
                    {
                        return TOKEN_WS;
                    }
                }
            }
            return LEX_EOF;
        }

        /// <summary>
        /// Maps a code back to the label shown in the output; codes not listed give an empty
        /// string.
        /// </summary>
        public String getTokenName(int pToken)
        {
            if (pToken == TOKEN_NUM)
            { return "NUMBER"; }
            if (pToken == TOKEN_ADD)
            { return "ADD"; }
            if (pToken == TOKEN_SUB)
            { return "SUB"; }
            if (pToken == TOKEN_MUL)
            { return "MUL"; }
            if (pToken == TOKEN_DIV)
            { return "DIV"; }
            if (pToken == TOKEN_WS)
            { return "WHITE_SPACE"; }
            if (pToken == LEX_ERROR)
            { return "LEX_ERROR"; }
            if (pToken == LEX_EOF)
            { return "EOF"; }
            return "";
        }

        public int getLastTokenFirstChar() { return mLastTokenStartChar; }
        public int getLastTokenFirstLine() { return mLastTokenStartLine; }
        public String getLastTokenLexeme() { return mLexema.ToString(); }
    }
}
