// Stand-in for the maker's desktop service: the shape of the JSON data file it answers from.
using System;
using System.Collections.Generic;

namespace DesktopService
{
    public class ServiceData
    {
        public List<Account> accounts = new List<Account>();
    }

    public class Account
    {
        public string userName;
        public string password;
        public List<string> permissions = new List<string>();
        public string domain;
        public string domainSchema;
        public DateTime paidUntil;
        public bool maintenance;
        public string lastVersion;
        public string lastVersionLink;
        public bool kvkk;
        public int unreadMessages;
        public GibCredentials gib;
        public EBirlik eBirlik;
        public List<Client> clients = new List<Client>();
        public List<Declaration> declarations = new List<Declaration>();

        // Kept in memory only.
        [Newtonsoft.Json.JsonIgnore]
        public DateTime? lastGibCheck;
        [Newtonsoft.Json.JsonIgnore]
        public HashSet<Guid> tickets = new HashSet<Guid>();
    }

    public class GibCredentials
    {
        public string userName;
        public string code;
        public string password;
    }

    public class EBirlik
    {
        public string tc;
        public string password;
        public string address;
    }

    public class Client
    {
        public string taxNo;
        public string name;
        public string taxOffice;
        // Tax no of the client this one is a branch of; null for a client of its own.
        public string branchOf;
        public SgkCredentials sgk;
        public EBildirge ebildirge;
        public Period lastPeriod;
        public List<SgkDocument> sgkDocuments = new List<SgkDocument>();
        public List<IncomingInvoice> incomingInvoices = new List<IncomingInvoice>();
        public List<OutgoingInvoice> outgoingInvoices = new List<OutgoingInvoice>();
        public List<Notification> notifications = new List<Notification>();
    }

    public class SgkCredentials
    {
        public string kullaniciAdi;
        public string kullaniciAdi2;
        public string sistemSifre;
        public string isyeriSifre;
    }

    public class EBildirge
    {
        public string kullaniciKodu;
        public string parola;
        public string sifre;
    }

    public class Period
    {
        public int year;
        public int month;
    }

    public class Declaration
    {
        public string id;
        public string accrualId;
        public string taxNo;
        public string companyName;
        public string taxOffice;
        public string docType;
        public string season;
        public string status;
        public string declaration;
        // Null until the declaration is approved.
        public string accrual;
    }

    public class SgkDocument
    {
        public int year;
        public int month;
        public string type;
        public string no;
        public string content;
    }

    public class IncomingInvoice
    {
        public string unvan;
        public string vkn;
        public string no;
        // The e-invoice's ETTN (a GUID); when the data gives none, one derived from the invoice number.
        public string ettn;
        public DateTime date;
        public decimal total;
        public decimal taxes;
        public decimal payable;
        public string currency;
        public string content;
    }

    public class OutgoingInvoice
    {
        public string recipient;
        public DateTime date;
        public string number;
        // As IncomingInvoice.ettn.
        public string ettn;
        public bool approved;
        public string content;
    }

    public class Notification
    {
        public string institution;
        public string unit;
        public string documentType;
        public string number;
        public DateTime sentDate;
        public DateTime date;
        public bool read;
        public string content;
    }
}
