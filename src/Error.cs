/*
 * Turns negative numeric file and I/O error codes into fixed descriptive texts. The constructor
 * fills a static 100-slot string table. Slots 1 to 99 hold the texts for codes 1 to 99, and slot 0
 * holds a generic fallback. GetErrorText negates its argument and uses the result as the index
 * into that table. Because the table is static but filled by the instance constructor, the object
 * whose GetErrorText is called has already run the constructor, so every slot is populated at
 * lookup time. Out-of-range codes never throw; they get the fallback text.
 */
using System;

namespace SA
{
	/// <summary>
	/// Instances carry no state of their own; all data lives in the static m_Table. Constructing
	/// another instance repeats all 100 assignments with identical text, so existing readers see
	/// the same strings afterwards.
	/// </summary>
	public class Error
	{
		/// <summary>
		/// The index equals the positive error number, and index 0 is reserved for the fallback.
		/// The size of 100 gives valid indices 0 to 99, which matches the 1 to 99 range test in
		/// GetErrorText. Widening that test without enlarging the array would make lookups throw
		/// IndexOutOfRangeException. Being static, the array is shared by all instances, and its
		/// entries stay null until the first constructor call.
		/// </summary>
		static private string [] m_Table = new string[100];
		
		/// <summary>
		/// Every slot from 0 to 99 is assigned exactly once here, so no entry is left null after
		/// construction. Each statement writes a distinct index, so the order of the assignments
		/// does not matter. A new code needs both a slot in this method and an index inside the
		/// range accepted by GetErrorText.
		/// </summary>
		public Error()
		{
			// Fallback text, returned for zero, for positive codes and for anything below -99. It
			// starts with eight spaces so its description lines up with the numbered entries.
			m_Table[0] = "        Unlisted 'Ixx' Error";
			// Every entry follows one layout: a three-character code in the first columns, padding
			// to column eight, then the description. Callers can therefore print entries one under
			// another and have the descriptions align.
			m_Table[1] = "I01     Unable to lock file.  MS-DOS Share command not loaded.";
			m_Table[2] = "I02     Unable to re-open file.";
			// Multi-line entries are built by joining string literals with +, and each piece
			// carries an embedded \n, so the returned text contains line breaks. Continuation
			// lines start with eight spaces to stay under the description column. This entry also
			// ends with a line break, and it is returned exactly as stored.
			m_Table[3] = "I03     Unable to access the file specified by the OPEN operation.\n" +
				"        File does not exist or is not located within a Logged On Drive or search path.\n" +
				"        File is already open in EXCLUSIVE mode by another program/process.  May need to\n" +
				"        increase the number of files in CONFIG.SYS for MS-DOS.  If sub-code 05 is given\n" +
				"        under MS-DOS, a possible cause is insufficient SHARE buffer space.  See the MS-DOS\n" +
				"        user's guide on how to allocate a larger SHARE buffer space.  Also the number of\n" +
				"        files specified in CONFIG.SYS may need to be increased or the .TXT portion of an .ISI\n" +
				"        or .AAM file could not be found in a search path.\n";
			// RetString is only a scratch holder for the text before it is copied into its slot.
			// It is reused for many entries below, and its final value after the constructor is
			// never read. Assigning the literal straight into m_Table, as other entries do, gives
			// the same table.
			string RetString = "I04     Unable to access the ISAM file specified by the OPEN instruction.  See 'I03' error above.";
			m_Table[4] = RetString;
            RetString = "I05     I/O operation attempted on an unopened file.";
			m_Table[5] = RetString;
			RetString = "I06     Insufficient file handles available to PREP/OPEN specified file.";
			m_Table[6] = RetString;
            // Entries with subcodes list each one on its own line as a number, a colon and an
            // explanation, with wrapped lines indented further. GetErrorText takes only the main
            // code, so the caller gets the whole block and must pick the matching subcode line
            // itself.
            m_Table[7] = "I07     The path and filename size is too large to be placed into an AAM or ISI header during a \n" +
                         "        PREPARE instruction.  Valid subcodes that can occur with this error as follows:\n" +
                         "        20: A text file name without a path is larger than 47 characters.  The text file name size\n" +
                         "            must be less than 47 characters.\n" +
                         "        21: A text file name that may or may not include pathing information is larger than 47 characters\n" +
                         "            that is too large to be placed into an AAM or ISI header.  If pathing information is included,\n" +
                         "            the user may want to use a NOPATH keyword on an AFILE/IFILE declaration to prevent the path\n" +
                         "            information from being placed into an AAM or ISI header.";
			m_Table[8] = "I08     Insufficient access rights or disk resources.  During PREP, insufficient write or create\n" +
				"        privileges for the directory.  During I/O, insufficient write privileges for the file/directory\n" +
				"        or file space full.  May need to increase number of files in CONFIG.SYS in MS-DOS.";
			m_Table[9] = "I09     Unable to locate the file referenced by the CLOSE operation.  Occurs if a file was deleted \n" +
				"        between the OPEN and CLOSE operations.";
			m_Table[10] = "I10     Unable to PREP/OPEN the requested file.  Insufficient memory available for requested file buffer\n" +
				"        size.  Insufficient rights/privileges (write access) to the directory or file space full.\n" +
                "        Attempt to OPEN a read only file (444) in SHARE/EXCLUSIVE mode.";
			RetString = "I11     Invalid file specification on OPEN, PREP, ERASE, or RENAME operation.";
			m_Table[11] = RetString;
            m_Table[12] = "I12     Invalid sector number in WRITAB instruction.  Either beyond End Of File or negative access number\n" +
                          "        less than -4.";
			RetString = "I13     Invalid record length.  Either zero or greater than maximum.";
			m_Table[13] = RetString;
			RetString = "I14     Invalid key length.  Either zero, greater than maximum or greater than record length.";
			m_Table[14] = RetString;
			RetString = "I15     Obsolete file format.  SUNINDEX or SUNAAMDX the file with the correct version of the utility.";
			m_Table[15] = RetString;
			m_Table[16] = "I16     A NULL key is invalid for an ISAM WRITE/INSERT operation.  This error can also occur for an \n" +
				"        Isam WRITE/INSERT operation when no key is specified and the IFILE being used does not have key\n" +
				"        location specifications identified.";
			RetString = "I17     Key used in ISAM operation is longer than allowed for file.";
			m_Table[17] = RetString;
			RetString = "I18     Invalid method variable in FILEIO operation.";
			m_Table[18] = RetString;
			// The mode names and hexadecimal bitmap values below are part of the message text
			// only. Nothing in this class reads, checks or interprets them.
			m_Table[19] = "I19     Invalid OPEN or PREP mode value futher defined by the following subcodes:\n" +
				"        30: The EOR type specified by the MODE={value} bitmap value indicates an end of record type that\n" +
				"            is not the same as the end of record that was found in the AFILE/IFILE/FILE text file being\n" +
				"            accessed.\n" + 
				"        31: The MODE={value} bitmap value contains an undefined open mode definition.  This error occurs\n" +
				"            when the open mode bit mask specified is not one of the following definitions:\n" +
				"            CMP_SHARE - 0x00000000\n" +
				"            CMP_EXCLUSIVE - 0x00000010\n" +
				"            CMP_SHARENF - 0x00000020\n" +
				"            CMP_READ - 0x00000040\n" +
				"        32: The MODE={value} bitmap value contains an undefined EOR type definition.  This error occurs\n" +
				"            when more than one EOR type is specified by the value.";
			// Unused numbers still get a placeholder entry. A code in this range therefore returns
			// its own numbered line instead of the fallback: for example, -20 yields the "I20
			// Undefined." text, not slot 0.
			RetString = "I20     Undefined.";
			m_Table[20] = RetString;
			RetString = "I21     Attempt to tab across the sector boundary.";
			m_Table[21] = RetString;
			RetString = "I22     Standard file open or prep dialog was canceled.  (PLBCMP-GUI)";
			m_Table[22] = RetString;
			// This is the longest subcode block in the table. Subcodes 30 through 40 are listed in
			// ascending order, and the whole text is returned as one string with a line break
			// after each line.
			m_Table[23] = "I23     FILELIST error futher defined by the following subcodes:\n" +
					"        30: FILELIST MFD type error.  All files declared in a FILELIST must be opened either as a managed\n" +
					"            (MFD) file or opened as non-managed file.  It is not valid to mix managed and non-managed\n" +
					"            files in the same FILELIST.\n" +
					"        31: FILELIST MFD invalid for SUNFM.  All of the files declared for a FILELIST must be under the\n" +
					"            control of the same SUNFM.\n" +
					"        32: FILELIST requires same FIXED record length.  When using FIXED length records, all files in a\n" +
					"            FILELIST must be declared or created with the same record length.\n" +
					"        33: FILELIST file must be FIXED record type.  All files in the FILELIST must be declared or\n" +
					"            created with FIXED length records specified.  Mixing FIXED and VARIABLE length records in a\n" +
					"            FILELIST is not allowed.\n" +
					"        34: FILELIST requires VARIABLE record type.  All files in the FILELIST must be declared or\n" +
					"            created with VARIABLE length records specified.  Mixing FIXED and VARIABLE length records in\n" +
					"            a FILELIST is not allowed.\n" +
					"        35: FILELIST file record length is invalid.  When using VARIABLE length records, the primary or\n" +
					"            first file in the FILELIST must have a record length less than or equal to any of the\n" +
					"            secondary files in the FILELIST.\n" +
					"        36: FILELIST file requires valid key specifications.  It is invalid to execute a FILELIST DELETE,\n" +
					"            UPDATE, or WRITE operation when using an AFILE/IFILE opened without key specification data\n" +
					"            available for an ISAM file.\n" +
					"        37: FILELIST file key specifications not present in ISAM file.  It is not possible to determine\n" +
					"            the key specifications from the ISAM file.  The ISAM file must be re-indexed or prepared\n" +
					"            using valid key specifications.\n" +
					"        38: FILELIST file invalid for direct operations.  Individual AFILE/IFILE file variables for\n" +
					"            a FILELIST cannot be used in a DELETE, INSERT, UPDATE, or WRITE operation.  The AFILE/IFILE\n" +
					"            file variables can only be used to DELETE, UDPATE, and WRITE using the FILELIST label\n" +
					"            reference.\n" +
					"        39: FILELIST file text file mismatch detected.  One of the files in a FILELIST is using a text\n" +
					"            data file that is different from the primary or first file in the FILELIST.\n" +
					"        40: An IFILE included in a FILELIST was generated using the alternate primary key specification\n" +
					"            xxx option.  The user should re-index the ISI file and use the primary key specification\n" +
					"            xxx option.";
			// Another placeholder: -24 returns this numbered "Undefined." line rather than the
			// unlisted-error text from slot 0.
			RetString = "I24     Undefined.";
			m_Table[24] = RetString;
			m_Table[25] = "I25     File OPEN/PREP in EXCLUSIVE mode denied, file busy.  Specified file is already in EXCLUSIVE mode\n" +
				"        use by another process.";
			RetString = "I26     DELETE, INSERT, UPDATE, or WRITE operation attempted on a file opened in READ mode.";
			m_Table[26] = RetString;
			// Codes 27 to 29 form a run of placeholders, each still assigned so that its slot is
			// not null when looked up.
			RetString = "I27     Undefined.";
			m_Table[27] = RetString;
			RetString = "I28     Undefined.";
			m_Table[28] = RetString;
			RetString = "I29     Undefined.";
			m_Table[29] = RetString;
			RetString = "I30     Error returned while trying to delete a file during a CLOSE operation.";
			m_Table[30] = RetString;
			m_Table[31] = "I31     Unable to perform requested ERASE or RENAME operation.  The file to be renamed was not found.\n" +
				"        Illegal global/wildcard naming convention used (i.e., asterisks or question marks).";
			RetString = "I32     WEOF statement was unable to set the file to the requested length.";
			m_Table[32] = RetString;
			RetString = "I33     Undefined.";
			m_Table[33] = RetString;
			RetString = "I34     Undefined.";
			m_Table[34] = RetString;
			RetString = "I35     Undefined.";
			m_Table[35] = RetString;
			RetString = "I36     Undefined.";
			m_Table[36] = RetString;
			RetString = "I37     Undefined.";
			m_Table[37] = RetString;
			RetString = "I38     Valid READ or WRITE operation required prior to an INSERT operation.";
			m_Table[38] = RetString;
			m_Table[39] = "I39     Invalid data file for INSERT operation.  Data file for the INSERT operation is not the same as\n" +
				"        the data file for the preceding READ or WRITE operation.";
			RetString = "I40     Valid READ required prior to an UPDATE, DELETE, READKG, or READKGP operation.";
			m_Table[40] = RetString;
			RetString = "I41     Internal AAM write error (system error).";
			m_Table[41] = RetString;
			m_Table[42] = "I42     Invalid match criteria on AAM READ operation.  Attempt to READ without the non-blank,\n" +
				"        non-wildcard minimum bytes required.";
			m_Table[43] = "I43     Illegal key field on AAM READ operation.  Key field number is greater than the number of keys\n" +
				"        specified at file creation.  Verify that the field number in all key are valid.";
			m_Table[44] = "I44     No corresponding record in text file for specified key.  Either a text record was deleted\n" +
				"        without deleting all secondary indices or a file erroneously points to an Invalid portion of the\n" +
				"        data file (system error).  An I44 error can also occur with a random read if the data has been\n" +
				"        deleted.";
			RetString = "I45     Insufficient access rights or disk resources during AAM key file block write.";
			m_Table[45] = RetString;
			m_Table[46] = "I46     Insufficient information for a valid AAM READ.  READ using Free form key less than the three\n" +
                          "        byte, non-blank, minimum.";
			// The subcodes here have three digits, so their wrapped lines are indented five spaces
			// further than the subcode lines. That keeps the explanations aligned under their
			// first line. Like slot 3, this entry ends with a trailing line break.
			m_Table[47] = "I47     Record length exceeds the declared buffer size for the FILE.  Record written larger than\n" +
                          "        declared BUFFER/FIX/FIXED size (256 byte default).  Also, INSERT attempted with an invalid\n" +
                          "        associated data record length.  The following sub-codes further define the error:\n" +
                          "        101: The IFILE is declared for FIXED records and the record length being inserted is different\n" +
                          "             than the IFILE fixed record length.\n" +
                          "        102: The IFILE is declared for VARIABLE or COMPRESSED records and the record length being\n" +
                          "             inserted is greater than the buffer allocated for the IFILE.\n" +
                          "        103: The AFILE is declared for FIXED records and the record length being inserted is different\n" +
                          "             than the AFILE fixed record length\n" +
                          "        104: The AFILE is declared for VARIABLE or COMPRESSED records and the record length being\n" +
                          "             inserted is greater than the buffer allocated for the AFILE\n";
			RetString = "I48     Null keys specified in AAM PREP operation.";
			m_Table[48] = RetString;
			m_Table[49] = "I49     Key specification error in AAM PREPARE operation.  Key specified was greater than the defined\n" +
				"        record length or the maximum key length.";
			RetString = "I50     Inserted item overstored an existing record.";
			m_Table[50] = RetString;
			RetString = "I51     Non-ISAM WRITE on ISAM file.  Sequential write against an IFILE.";
			m_Table[51] = RetString;
			// This entry's subcodes, 20 and 21, are numbered independently of the subcodes of
			// other entries. The same subcode number can therefore mean different things under
			// different main codes.
			m_Table[52] = "I52     An ISAM WRITE operation has failed because a DRN ( data record number ) could cause data in the\n" +
						  "        text data file to be overwritten.\n" +
						  "        20: A data record number retrieved from an ISI deleted data record map is invalid.\n" +
						  "        21: A data record position, determined from the ISI file, points into the TXT data file before\n" +
						  "            the actual end of file position.";
			m_Table[53] = "I53     The file position for this INSERT or UPDATE operation points to a deleted record.  MS-DOS SHARE\n" +
				"        utility has not been loaded.";
			RetString = "I54     Too many AAM key specifications given for an AAM read operation.";
			m_Table[54] = RetString;
			RetString = "I55     Attempt to write duplicate key to IFILE declared as NODUP.";
			m_Table[55] = RetString;
			RetString = "I56     Internal ISAM stack error - Overflow/Underflow (system error).";
			m_Table[56] = RetString;
			m_Table[57] = "I57     The record data last READ for an AFILE/IFILE variable in the FILELIST has been changed before\n" +
				"        a FILELIST UPDATE/DELETE operation was performed.  This failure indicates that multiple users\n" +
				"        are changing data records for a file without the use of FILEPI or record locking.";
			RetString = "I58     Undefined.";
			m_Table[58] = RetString;
			RetString = "I59     Undefined.";
			m_Table[59] = RetString;
			RetString = "I60     Unable to read ISAM sector.  Possible hardware problem.";
			m_Table[60] = RetString;
			RetString = "I61     Unable to write ISAM sector.  Possible hardware problem.";
			m_Table[61] = RetString;
			RetString = "I62     ISAM file structure fault.  Reindex the file.";
			m_Table[62] = RetString;
			RetString = "I63     ISAM tree stack underflow (system error).";
			m_Table[63] = RetString;
			RetString = "I64     Update file position is invalid.";
			m_Table[64] = RetString;
			RetString = "I65     Attempt to UPDATE a compressed file.";
			m_Table[65] = RetString;
			RetString = "I66     DELETE requires FIXED file declaration.";
			m_Table[66] = RetString;
			RetString = "I67     Attempted to write record longer than specified record length.";
			m_Table[67] = RetString;
			m_Table[68] = "I68     Invalid record number specified in FILE DELETE.  User has specified a record number that does not\n" +
				"        exist.  Also, occurs when a -1, -2, -3, or -4 is specified as record number or when the data\n" +
				"        items are shorter than the record length.";
			RetString = "I69     Unable to lock record before operation.";
			m_Table[69] = RetString;
			RetString = "I70     Undefined.";
			m_Table[70] = RetString;
			RetString = "I71     Record locking requested and runtime does not support record locking.";
			m_Table[71] = RetString;
			RetString = "I72     Undefined.";
			m_Table[72] = RetString;
			RetString = "I73     Undefined.";
			m_Table[73] = RetString;
			RetString = "I74     Undefined.";
			m_Table[74] = RetString;
			RetString = "I75     Undefined.";
			m_Table[75] = RetString;
			RetString = "I76     Undefined.";
			m_Table[76] = RetString;
			m_Table[77] = "I77     WEOF attempted to shorten a file and the file could not be shortened.  Only happens on UNIX\n" +
						  "        systems that do not have the CHSIZE system call and on a file opened in SHARE mode.  Try changing\n" +
						  "        the file to EXCLUSIVE mode.";
			RetString = "I78     Undefined.";
			m_Table[78] = RetString;
			RetString = "I79     Undefined.";
			m_Table[79] = RetString;
			RetString = "I80     Inconsistent FCB parameters on text file seek (system error).";
			m_Table[80] = RetString;
			// The subcode list for this entry starts at 1. One- and two-digit subcodes share the
			// same indentation, so their explanations shift by one column between them.
			m_Table[81] = "I81     A problem occurred while communicating with the SUNFM server task.  The following subcode values\n" +
                          "        describe the possible cause of the error:\n" +
						  "        1: Insufficient memory to perform SUNFM server operations.\n" +
						  "        2: SUNFM unable to start child task.\n" +
						  "        3: Invalid SUNFHSYS.DLL version used.\n" +
						  "        4: Bad message type encountered.\n" +
						  "        5: SUNFM not found.  Verify hostname, portnum, and IP addresses.\n" +
						  "        6: Failed to start socket.\n" +
						  "        7: Bad IP address.\n" +
						  "        8: Socket creation failure.\n" +
						  "        9: Socket communication failure.\n" +
						  "        10: SUNFM time expiration error.\n" +
						  "        11: SUNFM connection count has been exceeded.\n" +
                          "        12: The PL/B runtime and the SUNFM file manager being accessed have versions that are incompatible.\n" +
						  "        14: The PL/B runtime has lost a connection to SUNFM while receiving a message.";
			// Subcodes in this entry are grouped by tens and listed in ascending order. Padding
			// after the colon keeps the one-digit and two-digit subcodes aligned.
			m_Table[82] = "I82     An error has been detected while trying initiate or perform an operation for a managed file.\n" +
				"        The following subcode values describe the possible cause of a specific error:\n" +
                "        1:  The version found in a '.MFD' file is invalid for use with this runtime.\n" +
                "        2:  The file used for managed file redirection is not a valid '.MFD' file.\n" +
                "        3:  The 'SUNFHSYS.DLL' version is invalid when used for managed file support with this runtime.\n" +
                "        10: The number of controls and parameters in a READ list exceeds the available buffer size used\n" +
				"            for managed file operations.\n" +
                "        20: The number of controls and parameters in a WRITE list exceeds the available buffer size used\n" +
                "            for managed file operations.\n" +
                "        21: The runtime does not use encryption while the SUNFM file manager requires encryption.\n" +
                "            Verify encryption setup provided by the runtime executing the PL/B program that received\n" +
                "            the I82 error.\n" +
                "        22: The LOGON ID used by the runtime is invalid for the Logon Id list used by the SUNFM\n" +
                "            file manager.  User should contact the administrator who can setup  or verify the current\n" +
				"            logon ids allowing access to SUNFM.\n" +
                "        23: The current IP address used by the client workstation connecting to SUNFM is identified to be\n" +
                "            invalid by existing on a non-approvied IP address list.  The user should contact the\n" +
                "            administrator who can setup or verify the the current workstation IP addresses that may\n" +
                "            access SUNFM.\n" +
                "        24: The current IP address used by the client workstation connecting to SUNFM is not valid to\n" +
                "            access the file manager.  The user should contact the administrator who can setup or verify\n" +
                "            the current workstation IP addresses that can access SUNFM.\n" +
                "        25: SUNFM section security error.  Contact the system administrator.\n" +
				"        26: SUNFM is unable to access IP filtering list.  Contact the system administrator.\n" +
                "        27: SUNFM does not use encryption while the runtime is specifying encryption keys. Contact the\n" +
                "            system administrator to verify runtime encryption requirements to access SUNFM.\n" +
                "        30: Compression/Decompression error occurred while processing a message for SUNFM.\n" +
                "        31: Either the runtime or SUNFM requires encryption and one of the connecting processes does not\n" +
                "            provide the encryption capability.\n" +
                "        32: Encryption is enabled and the key specified by the runtime to access SUNFM is not valid.";
			// A run of placeholders from 83 through 96, kept so that each slot up to 99 holds a
			// numbered line.
			RetString = "I83     Undefined.";
			m_Table[83] = RetString;
			RetString = "I84     Undefined.";
			m_Table[84] = RetString;
			RetString = "I85     Undefined.";
			m_Table[85] = RetString;
			RetString = "I86     Undefined.";
			m_Table[86] = RetString;
			RetString = "I87     Undefined.";
			m_Table[87] = RetString;
			RetString = "I88     Undefined.";
			m_Table[88] = RetString;
			RetString = "I89     Undefined.";
			m_Table[89] = RetString;
			RetString = "I90     Undefined.";
			m_Table[90] = RetString;
			RetString = "I91     Undefined.";
			m_Table[91] = RetString;
			RetString = "I92     Undefined.";
			m_Table[92] = RetString;
			RetString = "I93     Undefined.";
			m_Table[93] = RetString;
			RetString = "I94     Undefined.";
			m_Table[94] = RetString;
			RetString = "I95     Undefined.";
			m_Table[95] = RetString;
			RetString = "I96     Undefined.";
			m_Table[96] = RetString;
			// The last few slots hold real descriptions again, after the run of placeholders.
			RetString = "I97     COMFILE not open.";
			m_Table[97] = RetString;
			m_Table[98] = "I98     External call routine returned an error condition.  The exact interpretation depends on the user\n" +
				"        logic executed for the EXTCALL statement";
			// Slot 99 is the highest index the array allows and the upper bound of the range test
			// in GetErrorText.
			RetString = "I99     File too large.  (greater than 32k) (Demo version only)";
			m_Table[99] = RetString;
		}
		/// <summary>
		/// Expects codes as negative numbers and returns the stored text for the matching positive
		/// index. For example, -47 becomes 47 and returns entry 47; 47 becomes -47, fails the range
		/// test and returns slot 0. Zero returns slot 0, and so does -100, which becomes 100. The
		/// result is never null, because the constructor has filled every slot.
		/// </summary>
		public string GetErrorText(int ErrorCode)
		{
			// Holds whichever table entry is chosen, so that there is one return point for both
			// branches.
			string RetString;

			// The negation changes only the local copy of the argument, not the caller's value.
			// Under C#'s default unchecked arithmetic, int.MinValue times -1 stays int.MinValue.
			// That value then fails the range test below and ends at the fallback.
			ErrorCode = ErrorCode * (-1);
			// The lower bound of 1 keeps slot 0 reachable only through the else branch. The upper
			// bound of 99 keeps the index inside the 100-element array.
			if (ErrorCode >=1 && ErrorCode <= 99)
				RetString = m_Table[ErrorCode];
			else
				RetString = m_Table[0];

			// Returns the reference held in the table. Strings are immutable, so a caller cannot
			// alter the stored text through the returned value.
			return RetString;
		}
	}
}
