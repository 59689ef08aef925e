using System;
using System.IO;

namespace AnalizadorLexico
{
    /// <summary>
    /// One-character lookahead over a file; '\0' means end of input or a file that could not be
    /// opened.
    /// </summary>
    class CharReader
    {
        private FileInfo mFile = null;
        private StreamReader mInput = null;

        private bool mReady = false;
        private bool mTempIsEmpty = true;
        private char mTemp = '\0';

        public void init(String pFilePath)
        {
            try
            {
                mFile = new FileInfo(pFilePath);
                if ( File.Exists(pFilePath) )
                {
                    mInput = new StreamReader(pFilePath);
                    mReady = true;
                    mTempIsEmpty = true;
                    return;
                }
            }
            catch( Exception ex)
            { }
            mReady = false;
            mTempIsEmpty = true;
        }

        public bool ready()
        {
            // True while a peeked character is still buffered, even after the stream has ended.
            return mReady || !mTempIsEmpty;
        }

        public char read()
        {
            if(mTempIsEmpty)
            {
                intRead();
            }
            mTempIsEmpty = true;
            return mTemp;
        }

        public char peek()
        {
            if (mTempIsEmpty)
            {
                intRead();
                // The next read returns this same character instead of consuming another.
                mTempIsEmpty = false;
            }
            return mTemp;
        }

        public void intRead()
        {
            if (!mReady)
            {
                mTemp = '\0';
            }
            else
            {
                int value = mInput.Read();
                mTemp = value < 0 ? '\0' : (char)value;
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
