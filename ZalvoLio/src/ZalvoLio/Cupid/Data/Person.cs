/*
 * A serializable user profile record: id, name, location, job, description, photo, horoscope, VIP
 * level, age, height, property, values, sex, mutual-follow flag and diamond count. A single static
 * LocalPerson is created when the class is first used.
 */
using System;

namespace ZalvoLio.Cupid.Data
{
    [Serializable]
    public class Person
    {
        public ulong id;
        public string name;
        public string location;
        public string job;
        public string description;
        public string photoUrl;
        public string horoscope;//星座
        public int viplevel;
        public int age;
        public int height;
        public int property;//财产
        public int values;//价值观    
        public bool sex;
        public bool isMutualAttention;//对方是否关注了我
        public int diamondCount;

        public Person()
        {
        }

        /// <summary>The person using this device.</summary>
        public static Person LocalPerson = new Person();
    }
}
