/*
 * Plain data holders that carry album and image records, lookup entries, transfer settings,
 * operation results and date filters between parts of the program. Each property reads or writes
 * one field with no checks, so nulls and any string values pass through unchanged. An AlbumData
 * holds its images as a list of AlbumImgData, which stays null until a caller assigns it.
 * Constructors only set starting values: status flags, a fixed key, an "error" status and a filter
 * range ending tomorrow.
 */
using System;
using System.Collections.Generic;

namespace Image_Transferer
{
    /// <summary>
    /// One album record with its order options, file details, processing flags and image list; the
    /// properties that back onto fields simply expose them.
    /// </summary>
    public class AlbumData
    {
        #region Declaration
        private int _id;
        private int _userid;
        /// <summary>
        /// Typed as object, so it can hold a number, a string or null, and readers must check the
        /// type before using it.
        /// </summary>
        private object _labid;
        private string _albumref;
        private string _size;
        private string _paper;
        private string _tp;
        private string _cover;
        private string _carrybag;
        private string _onlineelab;
        private string _audiofile;
        private string _videofile;
        private string _remark;
        private string _other;
        private string _albumpath;
        private string _generatedkey;
        /// <summary>
        /// Kept as a string, unlike deliverydate, so no date parsing or validation happens here.
        /// </summary>
        private string _createddate;
        /// <summary>
        /// Nullable so that "not set" (null) can be told apart from an explicit false; the
        /// constructor leaves these null.
        /// </summary>
        private bool? _isactive;
        private bool? _isdeleted;
        private string _downloadtime;
        private int _albumno;
        private int _files;
        private string _firmname;
        /// <summary>
        /// Null until assigned; code that adds images must create the list first or it throws on
        /// the first Add.
        /// </summary>
        private List<AlbumImgData> _albumimages;
        private bool _uploadstatus;
        private bool _resizestatus;
        private bool _zippedstatus;
        private bool? _up2aws;
        private string _extra1;
        private string _extra2;
        private DateTime? _deliverydate;
        private string _uploadtype;
        #endregion

        #region Properties
        public int id { get { return _id; } set { _id = value; } }
        public int userid { get { return _userid; } set { _userid = value; } }
        public object labid { get { return _labid; } set { _labid = value; } }
        public string albumRef { get { return _albumref; } set { _albumref = value; } }
        public string size { get { return _size; } set { _size = value; } }
        public string paper { get { return _paper; } set { _paper = value; } }
        public string tp { get { return _tp; } set { _tp = value; } }
        public string cover { get { return _cover; } set { _cover = value; } }
        public string carrybag { get { return _carrybag; } set { _carrybag = value; } }
        public string onlineELab { get { return _onlineelab; } set { _onlineelab = value; } }
        public string audiofile { get { return _audiofile; } set { _audiofile = value; } }
        public string videofile { get { return _videofile; } set { _videofile = value; } }
        public string remark { get { return _remark; } set { _remark = value; } }
        public string other { get { return _other; } set { _other = value; } }
        public string albumpath { get { return _albumpath; } set { _albumpath = value; } }
        /// <summary>
        /// The public name is key, but it is stored in _generatedkey; the constructor presets it.
        /// </summary>
        public string key { get { return _generatedkey; } set { _generatedkey = value; } }
        public string createddate { get { return _createddate; } set { _createddate = value; } }
        public bool? isactive { get { return _isactive; } set { _isactive = value; } }
        public bool? isdeleted { get { return _isdeleted; } set { _isdeleted = value; } }
        public string downloadtime { get { return _downloadtime; } set { _downloadtime = value; } }
        public int albumno { get { return _albumno; } set { _albumno = value; } }
        public int files { get { return _files; } set { _files = value; } }
        public string firmname { get { return _firmname; } set { _firmname = value; } }
        public List<AlbumImgData> AlbumImages { get { return _albumimages; } set { _albumimages = value; } }
        public bool uploadStatus { get { return _uploadstatus; } set { _uploadstatus = value; } }
        public bool resizeStatus { get { return _resizestatus; } set { _resizestatus = value; } }
        public bool zippedStatus { get { return _zippedstatus; } set { _zippedstatus = value; } }
        public bool? up2aws { get { return _up2aws; } set { _up2aws = value; } }
        public string Extra1 { get { return _extra1; } set { _extra1 = value; } }
        public string Extra2 { get { return _extra2; } set { _extra2 = value; } }
        public DateTime? deliverydate { get { return _deliverydate; } set { _deliverydate = value; } }
        public string uploadtype { get { return _uploadtype; } set { _uploadtype = value; } }

    #endregion
        /// <summary>
        /// The assignment chains from right to left, so resizeStatus is set first and the same
        /// false flows to zippedStatus and uploadStatus, matching the bool default. key starts as a
        /// fixed literal until a caller replaces it.
        /// </summary>
        public AlbumData()
        {
            this.uploadStatus = this.zippedStatus = this.resizeStatus = false;
            this.key = "12345";
        }
    }

    /// <summary>
    /// One image inside an album, with its name, page type and per-image upload and compress flags.
    /// </summary>
    public class AlbumImgData
    {
        #region Declaration
        private int _id;
        private int _albumid;
        private int _userid;
        private string _imgname;
        private bool _uploadstatus;
        private object _extra;
        private string _createddate;
        private string _pagetype;
        private bool _CompressStatus;
        #endregion

        #region Properties
        public int id { get { return _id; } set { _id = value; } }
        public int albumid { get { return _albumid; } set { _albumid = value; } }
        public int userid { get { return _userid; } set { _userid = value; } }
        public string imgname { get { return _imgname; } set { _imgname = value; } }
        /// <summary>
        /// uoploadStatus is the only accessor for _uploadstatus, so callers must use this exact
        /// spelling.
        /// </summary>
        public bool uoploadStatus { get { return _uploadstatus; } set { _uploadstatus = value; } }
        public object extra { get { return _extra; } set { _extra = value; } }
        public string createddate { get { return _createddate; } set { _createddate = value; } }
        public string pagetype { get { return _pagetype; } set { _pagetype = value; } }
        public bool CompressStatus { get { return _CompressStatus; } set { _CompressStatus = value; } }

        #endregion
        public AlbumImgData()
        {
            // Sets the upload flag to false, the same value a new bool already has; CompressStatus
            // is left at its default of false.
            this.uoploadStatus = false;
        }
    }

    /// <summary>
    /// A lookup entry pairing a value with its type and an active flag.
    /// </summary>
    public class MasterData
    {
        #region Declaration
        private int _id;
        private string _fieldvalue;
        private string _fieldtype;
        private bool _status;

        #endregion
        #region properties
        
        public int id { get { return _id; } set { _id = value; } }
        public string fieldvalue { get { return _fieldvalue; } set { _fieldvalue = value; } }
        /// <summary>
        /// The property is named fieldtypt while its backing field is _fieldtype; outside code
        /// reads and writes it only through fieldtypt.
        /// </summary>
        public string fieldtypt { get { return _fieldtype; } set { _fieldtype = value; } }
        public bool status { get { return _status; } set { _status = value; } }
        #endregion
    }

    /// <summary>
    /// Connection and folder settings held as auto-properties; every value, including the username
    /// and password fields, is null until set.
    /// </summary>
    public class ExtraData
    {
        #region properties

        public string ftpurl { get; set; }
        public string ftpusername { get; set; }
        public string ftpuserpwd { get; set; }
        public string labfolder { get; set; }
        public string studiofolder { get; set; }
        public string basepath { get; set; }
        public string extra1 { get; set; }
        public string extra2 { get; set; }
        public string extra3 { get; set; }
        public string extra4 { get; set; }
        #endregion
    }

    /// <summary>
    /// Result of an operation: a status text, messages and up to three untyped payloads that
    /// receivers must cast.
    /// </summary>
    public class ActionResponse
    {
        #region Properties
        public string Status { get; set; }
        public string Message { get; set; }
        public string Details { get; set; }
        public string Extra1 { get; set; }
        public string Extra2 { get; set; }
        public Object obj { get; set; }
        public Object obj1 { get; set; }
        public Object obj2 { get; set; }

        /// <summary>
        /// Status starts as "error", so a response whose Status is never set still reports failure
        /// instead of success.
        /// </summary>
        public ActionResponse()
        {
            this.Status = "error";
        }
        #endregion
    }

    /// <summary>
    /// Filter values for listing records, all kept as strings.
    /// </summary>
    public class FilterParam
    {
        #region Declaration
        private string _DWStatus;
        private string _StartDate;
        private string _EndDate;
        private string _param4;
        #endregion
        #region Properties
        public string DWStatus { get { return _DWStatus; } set { _DWStatus = value; } }
        public string StartDate { get { return _StartDate; } set { _StartDate = value; } }
        public string EndDate { get { return _EndDate; } set { _EndDate = value; } }
        public string Param4 { get { return _param4; } set { _param4 = value; } }
        #endregion

        /// <summary>
        /// The constructor fills in defaults, so an unchanged filter uses "All" for the status and
        /// a fixed start date.
        /// </summary>
        public FilterParam()
        {
            this.DWStatus = "All";
            this.StartDate = "2017-08-01";
            // The end date is built from the local clock plus one day, formatted as yyyy-MM-dd;
            // when run on the last day of a month, AddDays rolls over into the first day of the
            // next month.
            this.EndDate = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            this.Param4 = "param4";
        }
    }
}
