using System;
using Microsoft.Win32;

namespace pspVideo9
{
	/// <summary>
	/// This class is used to make "Run at Startup" events on Windows
	/// </summary>
	public class AutoStartRegistry
	{
        private bool enabled = false;
	    private string runKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Run";
	    /// <summary>
	    /// Defaults to LocalMachine, where writing usually needs administrator rights. Access
	    /// failures are caught and reported as null, false or 0.
	    /// </summary>
	    private RegistryKey rootKey = Registry.LocalMachine;

	    public bool Enabled
	    {
            get { return this.enabled; }
	        set { this.enabled = value; }
	    }

        public string RunKeyPath
        {
            get { return this.runKeyPath; }
            set { this.runKeyPath = value; }
        }

	    public RegistryKey RootKey
	    {
            get { return this.rootKey; }
            set { this.rootKey = value; }
	    }

		/// <summary>
		/// Reads a value
		/// </summary>
		/// <param name="name">value to read</param>
		/// <returns>string</returns>
		public string ReadValue(string name)
		{
			RegistryKey runKey = rootKey.OpenSubKey(runKeyPath);
			// If the RegistryKey exists ...
			if (runKey == null)
			{
				return null;
			}
			else
			{
				try 
				{
					// The name is looked up as given, as WriteValue stores it. A non-string value
					// fails the cast and gives null.
					return (string) runKey.GetValue(name);
				}
				catch(Exception)
				{
				}
			}
			return null;
		}

        /// <summary>
        /// This method sets a value
        /// </summary>
        /// <param name="name">value to create or update</param>
        /// <param name="data">data to store</param>
        /// <returns>bool</returns>
        public bool WriteValue(string name, Object data)
        {
            try
            {
                // CreateSubKey creates the Run key if it is missing, so the write does not depend
                // on the key existing.
                RegistryKey runKey = rootKey.CreateSubKey(runKeyPath);
                runKey.SetValue(name, data);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

		/// <summary>
		/// This method deletes a value
		/// </summary>
		/// <param name="name">value to delete</param>
		/// <returns>bool</returns>
		public bool DeleteValue(string name)
		{
			try
			{
				RegistryKey runKey = rootKey.CreateSubKey(runKeyPath);
                
				//Check for existance of key
				if(runKey != null)
				{
					// Throws when the value does not exist, and that case returns false.
					runKey.DeleteValue(name);
					return true;
				}
				return true;
			}
			catch (Exception)
			{
			}
			return false;
		}

		/// <summary>
		/// This method deletes the subkey when it is empty
		/// </summary>
		/// <returns>bool</returns>
		public bool DeleteKey()
		{
			try 
			{
				// verify exists
				RegistryKey runKey = rootKey.OpenSubKey(runKeyPath);
				if (runKey != null)
				{
					// Only an empty key is removed: the Run key is shared, and the values of other
					// programs in it must stay. A key with subkeys throws into the catch below.
					if (runKey.ValueCount != 0)
					{
						return false;
					}
					rootKey.DeleteSubKey(runKeyPath);
				}
                return true;
			}
			catch(Exception) 
			{
			}
			return false;
		}

		/// <summary>
		/// This method returns back the number of subkeys (should be zero)
		/// </summary>
		/// <returns></returns>
		public int GetSubKeyCount()
		{
			try 
			{
				RegistryKey runKey = rootKey.OpenSubKey(runKeyPath);
				if (runKey != null) 
				{
					return runKey.SubKeyCount;
				}
			}
			catch(Exception) 
			{
			}
			// 0 is also returned when the key is missing or cannot be read, so 0 does not mean the
			// key is empty.
			return 0;
		}

		/// <summary>
		/// This method returns back the number of values
		/// </summary>
		/// <returns>Number of Keys</returns>
		public int GetValueCount()
		{
			try 
			{
				RegistryKey runKey = rootKey.OpenSubKey(runKeyPath);
				if (runKey != null) 
				{
					return runKey.ValueCount;
				}
			}
			catch(Exception) 
			{
			}
			return 0;
		}
	}
}
