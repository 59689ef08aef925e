/*
 * Wraps a text file as a character stream with one character of lookahead. init opens the file,
 * peek buffers one character without consuming it, and read returns the buffered character or
 * fetches a new one. Both go through intRead, which yields '\0' once the stream is exhausted or
 * was never opened.
 */
using System;
using System.IO;

namespace AnalizadorLexico
{
    class CharReader
    {
        private FileInfo mFile = null;
        private StreamReader mInput = null;

        private bool mReady = false;
        private bool mLookaheadIsEmpty = true;
        private char mLookahead = '\0';

        public void init(String pFilePath)
        {
            try
            {
                mFile = new FileInfo(pFilePath);
                if ( File.Exists(pFilePath) )
                {
                    mInput = new StreamReader(pFilePath);
                    mReady = true;
                    mLookaheadIsEmpty = true;
                    return;
                }
            }
            catch( Exception)
            { }
            // Reached when the file does not exist or opening it throws; the reader then reports
            // not ready and each read yields '\0'.
            mReady = false;
            mLookaheadIsEmpty = true;
        }

        public bool ready()
        {
            // A character already peeked counts as pending input, so the reader stays ready after
            // the file has closed until that character is read.
            return mReady || !mLookaheadIsEmpty;
        }

        public char read()
        {
            if(mLookaheadIsEmpty)
            {
                intRead();
            }
            mLookaheadIsEmpty = true;
            return mLookahead;
        }

        public char peek()
        {
            if (mLookaheadIsEmpty)
            {
                intRead();
                mLookaheadIsEmpty = false;
            }
            return mLookahead;
        }

        public void intRead()
        {
            if (!mReady)
            {
                mLookahead = '\0';
            }
            else
            {
                int value = mInput.Read();
                mLookahead = value < 0 ? '\0' : (char)value;
                // Cleared, and the file closed, as soon as the last character is taken.
                if( mInput.EndOfStream)
                {
                    mReady = false;
                    mInput.Close();
                }
            }
        }

    }
}
