using System;

namespace SX4Skype
{
	///<summary>General WAVFile exception</summary>  
	internal class WAVFileException : Exception
	{	
		/// <summary>
		/// Holds the name of the method that raised the error, so callers can report where a WAV
		/// operation failed.
		/// </summary>
		private string mThrowingMethodName;
		public WAVFileException(string pErrorMessage, string pThrowingMethodName) : base(pErrorMessage)
		{
			mThrowingMethodName = pThrowingMethodName;
			return;
		}


		public string ThrowingMethodName
		{
			get{return mThrowingMethodName;}
		}

	} // WAVFileException	
  
	/// <summary> File Exceptions
	/// </summary>
  	internal class WAVFileAudioMergeException : WAVFileException
	{
		public WAVFileAudioMergeException(string pErrorMessage, string pThrowingMethodName) : base(pErrorMessage, pThrowingMethodName)
		{
		} 
	}  // WAVFileAudioMergeException
  
  	internal class WAVFileReadException : WAVFileException
	{
		public WAVFileReadException(string pErrorMessage, string pThrowingMethodName) : base(pErrorMessage, pThrowingMethodName)
		{
		} 
	}  // WAVFileReadException

  	internal class WAVFileWriteException : WAVFileException
	{
		public WAVFileWriteException(string pErrorMessage, string pThrowingMethodName) : base(pErrorMessage, pThrowingMethodName)
		{
		} 
	}  // WAVFileWriteException
  
  	internal class WAVFileIOException : WAVFileException
	{
		public WAVFileIOException(string pErrorMessage, string pThrowingMethodName) : base(pErrorMessage, pThrowingMethodName)
		{
		} 

	}  // WAVFileIOException	
  
  	/// <summary>
  	/// Carries the bits-per-sample value that was rejected, so the handler can show the actual
  	/// value.
  	/// </summary>
  	internal class WAVFileBitsPerSampleException : WAVFileException
	{
		private short mBitsPerSample;
		public WAVFileBitsPerSampleException(string pErrorMessage, string pThrowingMethodName, short pBitsPerSample) : base(pErrorMessage, pThrowingMethodName)
		{
			mBitsPerSample = pBitsPerSample;
		} 
		public short BitsPerSample
		{
			get { return (mBitsPerSample);}
		}
	}  // WAVFileBitsPerSampleException
  
  	/// <summary>
  	/// Carries the sample rate that was rejected, next to the message and the method name.
  	/// </summary>
  	internal class WAVFileSampleRateException : WAVFileException
	{
		private int mSampleRate;
		public WAVFileSampleRateException(string pErrorMessage, string pThrowingMethodName, int pSampleRate) : base(pErrorMessage, pThrowingMethodName)
		{
			mSampleRate = pSampleRate;
		} 
		public int SampleRate
		{
			get {return (mSampleRate);}
		}
	}  // WAVFileSampleRateException
  
}
