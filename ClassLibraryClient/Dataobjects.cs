/*
 * Wraps database rows in plain objects for people, operators, cards, card privileges, companies
 * and estates, each reached through a new LORMETRODataContext built from Settings.Instance.SqlSys.
 * The row-taking constructors copy columns and, for Person, Operator and Card, also load related
 * rows. Loading a card therefore pulls in its owner, the owner's operator and that operator's
 * estate permissions. SetData changes fields in memory only, and SaveData writes them back,
 * inserting when Id is 0, updating otherwise, then reading the row's id back. Saving cascades one
 * way: a card saves its owner, and a person saves its operator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;

namespace ClassLibraryClient
{
    public class Person
    {
        public int Id { get; set; }

        public string FirstName { get; set; }

        public string SurName { get; set; }

        public string EMail { get; set; }

        public string SocialNbr { get; set; }

        public string Company { get; set; }

        public string Department { get; set; }

        public string EmployeeNbr { get; set; }

        public string FreeText { get; set; }

        public string PhoneNbr { get; set; }

        public bool IsPresent { get; set; }

        /// <summary>
        /// Holds LastSaved as it was loaded; SaveData compares against it to decide whether
        /// anything needs writing.
        /// </summary>
        private DateTime _timeStamp { get; set; }

        public DateTime LastSaved { get; set; }

        /// <summary>
        /// Assigned only by SetOperator while loading, so a Person made with the parameterless
        /// constructor never has an operator.
        /// </summary>
        private Operator _operator { get; set; }
        public Operator Operator
        {
            get { return _operator; }
        }

        public Person()
        {
        }

        /// <summary>
        /// A null row leaves every property at its default and skips the operator lookup, so Id
        /// stays 0 and a later write inserts a new row.
        /// </summary>
        public Person(tblPerson person)
        {
            if (person != null)
            {
                Id = person.id;
                FirstName = person.fltFNamn;
                EmployeeNbr = person.fltAnstnr;
                SurName = person.fltENamn;
                EMail = person.fltEpost;
                Company = person.fltFtg;
                Department = person.fltAvd;
                FreeText = person.fltFritext;
                PhoneNbr = person.fltTelNr;
                IsPresent = person.fltNarvarande;
                _timeStamp = person.fltSenastSparad;
                LastSaved = person.fltSenastSparad;
                // Must run after Id is assigned, because operators are matched on this id.
                SetOperator();
            }
        }

        /// <summary>
        /// Takes the first operator whose fltPerson equals Id; the Operator constructor opens a
        /// second context for its permissions while this one is still open.
        /// </summary>
        private void SetOperator()
        {
            using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var op = data.tblOperators.Where(o => o.fltPerson == Id).FirstOrDefault();
                if (op != null)
                {
                    _operator = new Operator(op);
                }
            }
        }

        /// <summary>
        /// LastSaved is what lets SaveData write later, so callers must pass a time after the
        /// loaded one.
        /// </summary>
        public void SetData(
            string firstName
            , string surName
            , string eMail
            , string socialNbr
            , string company
            , string department
            , string employeeNbr
            , string freeText
            , string phoneNbr
            , bool isPresent
            , DateTime lastSaved
        )
        {
            FirstName = firstName;
            SurName = surName;
            EMail = eMail;
            SocialNbr = socialNbr;
            Company = company;
            Department = department;
            EmployeeNbr = employeeNbr;
            FreeText = freeText;
            PhoneNbr = phoneNbr;
            IsPresent = isPresent;
            LastSaved = lastSaved;
        }

        public void SaveData()
        {
            // A person loaded with 10:00 and given 10:05 through SetData is written; one left at
            // 10:00 is not.
            if (LastSaved.Ticks > _timeStamp.Ticks)
            {
                using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblPerson person;
                    // Id 0 marks an unsaved person: a new row is queued for insertion and then
                    // filled in below like an existing one.
                    if (Id == 0)
                    {
                        person = new tblPerson();
                        data.tblPersons.InsertOnSubmit(person);
                    }
                    else
                    {
                        person = data.tblPersons.Where(p => p.id == Id).FirstOrDefault();
                    }
                    // If Id is set but no row has it, nothing is written and the operator is not
                    // saved either.
                    if (person != null)
                    {
                        person.fltFNamn = FirstName;
                        person.fltENamn = SurName;
                        person.fltEpost = EMail;
                        person.fltFtg = Company;
                        person.fltAvd = Department;
                        person.fltAnstnr = EmployeeNbr;
                        person.fltFritext = FreeText;
                        person.fltTelNr = PhoneNbr;
                        person.fltNarvarande = IsPresent;
                        person.fltSenastSparad = LastSaved;
                        Data.Submit(data);
                        // Reading the id back after Data.Submit links the operator below to this
                        // row and makes later saves take the update branch.
                        Id = person.id;
                        if (this.Operator != null)
                        {
                            // The operator writes only if its own LastSaved has moved past its
                            // time stamp.
                            Operator.PersonId = Id;
                            Operator.SaveData();
                        }
                    }
                }
            }
        }
    }

    public class Operator
    {
        public int Id { get; set; }

        public string Akronym { get; set; }

        public string Password { get; set; }

        public int SecLev { get; set; }

        private DateTime _timeStamp { get; set; }

        public DateTime LastSaved { get; set; }

        public int PersonId { get; set; }

        /// <summary>
        /// The full set of estate ids this operator has rights to; SaveData makes the stored rows
        /// match it.
        /// </summary>
        public List<int> EstatePermission = new List<int>();

        public Operator() { }

        /// <summary>
        /// A null row leaves defaults and an empty permission list.
        /// </summary>
        public Operator(tblOperator op)
        {
            if (op != null)
            {
                Id = op.id;
                Akronym = op.fltAkronym;
                Password = op.fltLosenord;
                SecLev = op.fltSecLev;
                _timeStamp = op.time_stamp;
                LastSaved = op.time_stamp;
                PersonId = op.fltPerson;
                // Runs after Id is set, since permission rows are matched on it.
                SetEstatePermission();
            }
        }

        private void SetEstatePermission()
        {
            using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                foreach (var estate in data.tblOperatorBehFastighets.Where(o => o.fltOperator == Id).ToList())
                {
                    EstatePermission.Add(estate.fltFastighet);
                }
            }
        }

        public void SetData(
            string akronym
            , string password
            , int secLev
            , DateTime lastSaved
            , int personId
            )
        {
            Akronym = akronym;
            Password = password;
            SecLev = secLev;
            LastSaved = lastSaved;
            PersonId = personId;
        }

        public void SaveData()
        {
            // Nothing is written unless LastSaved is later than the stored stamp; the stamp is
            // advanced at the end, so a repeated call does nothing until LastSaved changes.
            if (LastSaved > _timeStamp)
            {
                using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblOperator op;
                    if (Id == 0)
                    {
                        op = new tblOperator();
                        data.tblOperators.InsertOnSubmit(op);
                    }
                    else
                    {
                        op = data.tblOperators.Where(o => o.id == Id).FirstOrDefault();
                    }
                    if (op != null)
                    {
                        op.fltAkronym = Akronym;
                        op.fltLosenord = Password;
                        op.fltPerson = PersonId;
                        op.fltSecLev = SecLev;
                        op.time_stamp = LastSaved;
                        // This first submit saves the operator row so its id is known before
                        // permission rows are matched and new ones linked to it.
                        Data.Submit(data);
                        Id = op.id;
                        // Stored rows whose estate is still wanted are kept and crossed off toAdd,
                        // the rest deleted, and what remains inserted: wanted [1,2,3], stored
                        // [2,5] keeps 2, deletes 5, inserts 1 and 3.
                        List<tblOperatorBehFastighet> eOps = data.tblOperatorBehFastighets.Where(o => o.fltOperator == Id).ToList();
                        int count = eOps.Count;
                        List<int> toAdd = new List<int>(EstatePermission);
                        // Each pass reads and removes element 0, so count is taken before the list
                        // shrinks.
                        for (int i = 0; i < count; i++)
                        {
                            if (toAdd.Contains(eOps[0].fltFastighet))
                            {
                                // Remove drops one occurrence only, so an estate listed twice in
                                // EstatePermission leaves one copy that is inserted as another
                                // row.
                                toAdd.Remove(eOps[0].fltFastighet);
                                eOps.RemoveAt(0);
                            }
                            else
                            {
                                data.tblOperatorBehFastighets.DeleteOnSubmit(eOps[0]);
                                eOps.RemoveAt(0);
                            }
                        }
                        count = toAdd.Count;
                        for (int i = 0; i < count; i++)
                        {
                            var estateOp = new tblOperatorBehFastighet();
                            estateOp.fltOperator = Id;
                            estateOp.fltFastighet = toAdd[0];
                            data.tblOperatorBehFastighets.InsertOnSubmit(estateOp);
                            toAdd.RemoveAt(0);
                        }
                        // Applies the deletes and inserts queued by both loops.
                        Data.Submit(data);
                        _timeStamp = LastSaved;
                    }
                }
            }
        }
    }

    public class Card
    {
        public int Id { get; set; }

        public string CardNbr { get; set; }

        public string PinCode { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public string FreeText { get; set; }

        public short Scheme { get; set; }

        public bool IsMasterCard { get; set; }

        public string RenditionOf { get; set; }

        private string _lastModifiedBy { get; set; }
        public string LastModifiedBy { get { return _lastModifiedBy; } }

        public bool IsSenectaCard { get; set; }

        public int CompanyId { get; set; }

        public Person Owner;

        DateTime _timeStamp;

        /// <summary>
        /// Estate ids where this card is blocked, synced to tblKortSparrats by SaveData.
        /// </summary>
        public List<int> CardBlocked = new List<int>();

        public List<CardPrivilege> CardPrivileges = new List<CardPrivilege>();

        /// <summary>
        /// Template ids the card belongs to, synced to tblKortTillhorMalls by SaveData.
        /// </summary>
        public List<int> CardFollowingTemplates = new List<int>();

        public Card() { }

        public Card(tblKort card)
        {
            if (card != null)
            {
                Id = card.id;
                CardNbr = card.fltNr;
                PinCode = card.fltKod;
                ValidFrom = card.fltGiltigtFrom;
                ValidTo = card.fltGiltigtTom;
                FreeText = card.fltFritext;
                Scheme = card.fltSchema;
                IsMasterCard = card.fltMaster;
                RenditionOf = card.fltUtlamnadAv;
                _lastModifiedBy = card.fltSenastAndradAv;
                IsSenectaCard = card.fltSenecta;
                CompanyId = card.fltForetag;
                _timeStamp = DateTime.Now;
                // A null tblPerson still yields a Person object with Id 0, so Owner is never null
                // after this constructor.
                Owner = new Person(card.tblPerson);
                // One context loads all three related lists, each filtered on the Id assigned
                // above.
                using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    var blockedCards = data.tblKortSparrats.Where(c => c.fltKort == Id).ToArray();
                    foreach (var card2Block in blockedCards)
                    {
                        CardBlocked.Add(card2Block.fltFastighet);
                    }
                    var cardPs = data.tblKortBehs.Where(c => c.fltKort == Id).ToArray();
                    foreach (var cardP in cardPs)
                    {
                        CardPrivileges.Add(new CardPrivilege(cardP));
                    }
                    var templates = data.tblKortTillhorMalls.Where(c => c.fltKort == Id).ToArray();
                    foreach (var template in templates)
                    {
                        CardFollowingTemplates.Add(template.fltKortMall);
                    }
                }
            }
        }

        public void SetData(
            string cardNbr
            , string pinCode
            , DateTime? validFrom
            , DateTime? validTo
            , string freeText
            , short scheme
            , bool isMasterCard
            , string renditionOf
            , string lastModifiedBy
            , bool isSenectaCard
            , int personId
            , int companyId
            )
        {
            CardNbr = cardNbr;
            PinCode = pinCode;
            ValidFrom = validFrom;
            ValidTo = validTo;
            FreeText = freeText;
            Scheme = scheme;
            IsMasterCard = isMasterCard;
            RenditionOf = renditionOf;
            _lastModifiedBy = lastModifiedBy;
            IsSenectaCard = isSenectaCard;
            CompanyId = companyId;
            _timeStamp = DateTime.Now;
            throw new Exception("Ändra senast ändrad av");
        }

        /// <summary>
        /// Has no time stamp check: every call writes the card and re-syncs privileges, blocks and
        /// templates.
        /// </summary>
        public void SaveData()
        {
            using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblKort card;
                if (Id == 0)
                {
                    card = new tblKort();
                    data.tblKorts.InsertOnSubmit(card);
                }
                else
                {
                    card = data.tblKorts.Where(c => c.id == Id).FirstOrDefault();
                }
                if (card != null)
                {
                    // The owner is saved first so its id can go into fltPerson; if the owner's own
                    // check skips the write, its current Id, 0 for a new person, is used. Owner
                    // must be set.
                    Owner.SaveData();
                    int personId = this.Owner.Id;

                    card.fltNr = CardNbr;
                    card.fltKod = PinCode;
                    card.fltGiltigtFrom = ValidFrom;
                    card.fltGiltigtTom = ValidTo;
                    card.fltFritext = FreeText;
                    card.fltSchema = Scheme;
                    card.fltMaster = IsMasterCard;
                    card.fltUtlamnadAv = RenditionOf;
                    card.fltSenastAndradAv = LastModifiedBy;
                    card.fltSenecta = IsSenectaCard;
                    card.fltPerson = personId;
                    card.fltForetag = CompanyId;
                    Data.Submit(data);
                    Id = card.id;
                    // Stored privileges with a matching in-memory Id are updated; those without
                    // one are deleted through CardPrivilege.Remove, which opens its own context.
                    var oldPrivileges = data.tblKortBehs.Where(c => c.fltKort == Id).ToArray();
                    foreach (var cardP in oldPrivileges)
                    {
                        var temp = CardPrivileges.Where((c) => { return c.Id == cardP.id; }).FirstOrDefault();
                        if (temp != null)
                        {
                            temp.CardId = Id;
                            temp.SaveData();
                        }
                        else
                        {
                            new CardPrivilege(cardP).Remove();
                        }
                    }
                    // Entries matching no stored row, including new ones with Id 0, are saved now.
                    foreach (var temp in CardPrivileges)
                    {
                        if (oldPrivileges.Any(o => o.id == temp.Id))
                            continue;
                        temp.CardId = Id;
                        temp.SaveData();
                    }
                    // Blocks are matched on estate id, not row id, and each delete or insert is
                    // submitted on its own.
                    var oldCardBlocks = data.tblKortSparrats.Where(c => c.fltKort == Id).ToArray();
                    foreach (var oldCB in oldCardBlocks)
                    {
                        if (!CardBlocked.Contains(oldCB.fltFastighet))
                        {
                            data.tblKortSparrats.DeleteOnSubmit(oldCB);
                            Data.Submit(data);
                        }
                    }
                    foreach (var temp in CardBlocked)
                    {
                        if (oldCardBlocks.Any(o => o.fltFastighet == temp))
                            continue;
                        var cardB = new tblKortSparrat();
                        cardB.fltFastighet = temp;
                        cardB.fltKort = Id;
                        data.tblKortSparrats.InsertOnSubmit(cardB);
                        Data.Submit(data);
                    }
                }
                // This template sync lies outside the card != null check, so it runs with the
                // current Id even when no card row was found.
                var oldTemplates = data.tblKortTillhorMalls.Where(c => c.fltKort == Id).ToArray();
                foreach (var oldTemplate in oldTemplates)
                {
                    if (!CardFollowingTemplates.Contains(oldTemplate.fltKortMall))
                    {
                        data.tblKortTillhorMalls.DeleteOnSubmit(oldTemplate);
                        Data.Submit(data);
                    }
                }
                foreach (var temp in CardFollowingTemplates)
                {
                    if (oldTemplates.Any(o => o.fltKortMall == temp))
                        continue;
                    var followTemp = new tblKortTillhorMall();
                    // Narrowed to short to fit fltKortMall, so only ids in the short range are
                    // stored as given.
                    followTemp.fltKortMall = (short)temp;
                    followTemp.fltKort = Id;
                    data.tblKortTillhorMalls.InsertOnSubmit(followTemp);
                    Data.Submit(data);
                }

            }
        }
    }

    public class CardPrivilege
    {
        public int Id { get; set; }

        public int CardId { get; set; }

        public int CardReaderId { get; set; }

        public byte Level { get; set; }

        public CardPrivilege() { }

        public CardPrivilege(tblKortBeh cardPrivilege)
        {
            if (cardPrivilege != null)
            {
                Id = cardPrivilege.id;
                CardId = cardPrivilege.fltKort;
                CardReaderId = cardPrivilege.fltLasare;
                Level = cardPrivilege.fltNiva;
            }
        }

        public void SetData(int cardId, int cardReader, byte level)
        {
            CardId = cardId;
            CardReaderId = cardReader;
            Level = level;
        }

        public void SaveData()
        {
            // A privilege lacking a card or reader is not written and keeps Id 0; Card.SaveData
            // sets CardId just before calling this.
            if (CardId != 0 && CardReaderId != 0)
            {
                using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    tblKortBeh cardP;
                    if (Id == 0)
                    {
                        cardP = new tblKortBeh();
                        data.tblKortBehs.InsertOnSubmit(cardP);
                    }
                    else
                    {
                        cardP = data.tblKortBehs.Where(c => c.id == Id).FirstOrDefault();
                    }
                    if (cardP != null)
                    {
                        cardP.fltKort = CardId;
                        cardP.fltLasare = CardReaderId;
                        cardP.fltNiva = Level;
                        Data.Submit(data);
                        Id = cardP.id;
                    }
                }
            }
        }

        /// <summary>
        /// An unsaved privilege with Id 0, or one already deleted, finds no row and nothing
        /// happens.
        /// </summary>
        public void Remove()
        {
            using (var data = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var cardP = data.tblKortBehs.Where(c => c.id == Id).FirstOrDefault();
                if (cardP != null)
                {
                    data.tblKortBehs.DeleteOnSubmit(cardP);
                    Data.Submit(data);
                }
            }
        }
    }

    public class Company
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public List<Estate> Estates = new List<Estate>();

        public Company() { }

        /// <summary>
        /// There is no null check, so the row must be given; one Estate is built per row in its
        /// tblFastighets collection.
        /// </summary>
        public Company(tblForetag company)
        {
            Id = company.id;
            Name = company.fltNamn;
            foreach (var temp in company.tblFastighets)
            {
                Estates.Add(new Estate(temp));
            }
        }
    }

    public class Estate
    {
        public int Id { get; set; }

        public int Nbr { get; set; }

        public string Name { get; set; }

        public bool IsGlobal { get; set; }

        public int MaxNbrOfCards { get; set; }

        public bool IsMifare { get; set; }

        public int CompanyId { get; set; }

        public Estate() { }

        /// <summary>
        /// Copies columns only; the row must not be null.
        /// </summary>
        public Estate(tblFastighet estate)
        {
            Id = estate.id;
            Nbr = estate.fltNr;
            Name = estate.fltNamn;
            IsGlobal = estate.fltGlobal;
            MaxNbrOfCards = estate.fltMaxAntalKort;
            IsMifare = estate.fltHarMifare;
            CompanyId = estate.fltForetag;
        }
    }
}
