/*
 * Test types: an empty MonoBehaviour, a serializable Address with province and city names, and a
 * TestInfo holding string lists, an Address list and a name.
 */
using UnityEngine;
using System.Collections.Generic;
using System;


namespace ZalvoLio.Cupid.Manager
{
	public class PBTest : MonoBehaviour
	{
		// Use this for initialization
		void Start ()
		{
		}
	}
	
	[System.Serializable]
	public class Address
	{
		string m_ProvinceName;
		string m_CityName;
		
		
		public Address(string province,string city)
		{
			
		}
		
		public string ProvinceName
		{
			set{
					this.m_ProvinceName = value;	
				}
		}
		
		public string CityName
		{
			set{
					this.m_CityName = value;
				}
		}
	}
	
	public class TestInfo
	{
		List<string> stra;
		List<string> strb;
		List<Address> addresseList;
		string name;
		
		public TestInfo()
		{
		}
		
		public List<Address> AddressList
		{
			set{
					this.addresseList = value;
			}
		}
		
		public string Name
		{
			set{
					this.name = value;
			}
		}
		
		/// <summary>
		/// Does the same as the AddressList setter: it stores the reference to the given list, not
		/// a copy.
		/// </summary>
		public void setValue(List<Address> addresseList)
		{
			this.addresseList = addresseList;
		}
		
	}
}
