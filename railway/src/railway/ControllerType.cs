using railway.Interfaces;
using System;

namespace railway
{
    /// <summary>
    /// NCE USB
    /// NCE Serial
    /// Pinto
    /// Zephyr (direct connect)
    /// Zephyr Booster
    /// </summary>
    [Serializable()]
    public class ControllerType : IControllerType
    {
        /// <summary>
        /// The parameterless constructor leaves Description null and TypeId 0, so both must be
        /// assigned before use.
        /// </summary>
        private string m_description;
        private uint m_TypeId;


        /// <summary>
        /// make sure you always initialize these
        /// </summary>
        public ControllerType()
        {

        }

        public ControllerType(string _description, uint _id)
        {
            this.Description = _description;
            this.TypeId = _id;
        }

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// this is used internally to help identify what type of
        /// controler this is.
        /// </summary>
        public uint TypeId
        {
            get { return m_TypeId; }
            set { m_TypeId = value; }
        }


        /// <summary>
        /// what will be displayed in combo lists
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Combo lists show this text, and it stays null until Description is set.
            return this.Description;
        }
    }
}
