/*
 * Holds the current person, operator, estate and company as four settable properties, set one by
 * one or through the four-argument constructor; it neither loads nor saves anything itself.
 */
using ClassLibrary.db;

namespace ClassLibraryClient
{
    public class UserHandler
    {
        private Person _currentPerson { get; set; }
        public Person CurrentPerson  { get; set; }

        private Operator _currentOperator { get; set; }
        public Operator CurrentOperator { get; set; }

        private Estate _currentEstate { get; set; }
        public Estate CurrentEstate { get; set; }

        private Company _currentCompany { get; set; }
        public Company CurrentCompany { get; set; }

        public UserHandler()
        { }

        /// <summary>
        /// Stores each argument as given, nulls included.
        /// </summary>
        public UserHandler(Person currentPerson,Operator currentOperator,Estate currentEstate,Company currentCompany)
        {
            CurrentPerson = currentPerson;
            CurrentOperator = currentOperator;
            CurrentEstate = currentEstate;
            CurrentCompany = currentCompany;
        }


    }
}
