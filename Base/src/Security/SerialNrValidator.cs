using System;

namespace Base.Security
{
	/// <summary>
	/// Validates serial numbers for ADK products.
	/// </summary>
	public class SerialNrValidator
	{
		protected String m_SerialNr;
		
		/// <summary>
		/// Class constructor
		/// </summary>
		public SerialNrValidator ()
		{
			this.m_SerialNr="";
		}

		/// <summary>
		/// Gets the serial number that has been validaded by the last call on Validate()
		/// </summary>
		public String SerialNr { get { return this.m_SerialNr; } }

		/// <summary>
		/// Validates the serial number that is currently stored in memory
		/// </summary>
		/// <returns>Returns true if the serial is ok</returns>
		public bool Validate() { return this.Validate (this.m_SerialNr); }

		/// <summary>
		/// Validates the serial number that you are sending in as an argument
		/// </summary>
		/// <param name="serial_number">the serial number to validate</param>
		/// <returns>Returns true is the serial is ok</returns>
		public bool Validate(String serial_number)
		{
			// The stored serial is replaced before checking, so SerialNr returns the last value
			// passed in even when it fails.
			this.m_SerialNr = serial_number;
			int[] numbers = new int[8];
			bool check_ok = true;

			if(this.m_SerialNr.Length==24) //Check that the array has the correct length (counting the '-' characters)
			{
				if(this.m_SerialNr[4]=='-' && this.m_SerialNr[9]=='-' && this.m_SerialNr[14]=='-' && this.m_SerialNr[19]=='-')  //check that the '-' characters are put in the correct places
				{
					// Subtracting 48 turns a digit character into its number; a non-digit falls
					// outside 0..9 and fails the span check below.
					numbers[0] = Convert.ToInt32(this.m_SerialNr[5])-48;
					numbers[1] = Convert.ToInt32(this.m_SerialNr[8])-48;
					numbers[2] = Convert.ToInt32(this.m_SerialNr[15])-48;
					numbers[3] = Convert.ToInt32(this.m_SerialNr[16])-48;
					numbers[4] = Convert.ToInt32(this.m_SerialNr[17])-48;
					numbers[5] = Convert.ToInt32(this.m_SerialNr[18])-48;
					// These two keep their raw character codes and must not be digits; their codes
					// still count toward the sum.
					numbers[6] = Convert.ToInt32(this.m_SerialNr[1]);     
					numbers[7] = Convert.ToInt32(this.m_SerialNr[3]);

					//Check that all the numbers are in the valid spans
					int num_sum=0;
					for(int i=0; i<8; i++) 
					{
						num_sum+=numbers[i];

						if(i<6)
						{
							if(numbers[i]<0 || numbers[i]>9) 
							{
								check_ok = false;
								continue;
							}
						}
						else
						{
							if(numbers[i]>=48 && numbers[i]<= 57) 
							{
								check_ok = false;
							}
						}
					}
			
					// Valid only when the total of all eight values is a multiple of 7 and every
					// span check passed.
					if(num_sum%7==0)
					{
						if(check_ok)
							return true;
					}
				}
			}
			return false;
		}
	}
}
