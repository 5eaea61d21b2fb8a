-- The client's local database (data.db beside the program), created from this file when it is missing.
-- One row per file queued for upload; uploadstate: 0 not begun, 1 going, 2 finished, 3 failed; isfail = 1 drops the row from the queue.
CREATE TABLE IF NOT EXISTS uploadfile (
    filecode TEXT NOT NULL,
    workscode TEXT,
    filename TEXT,
    localpath TEXT,
    ext TEXT,
    filesize INTEGER DEFAULT 0,
    uploadtime INTEGER DEFAULT 0,
    isfail INTEGER DEFAULT 0,
    uploadsize INTEGER DEFAULT 0,
    uploadstate INTEGER DEFAULT 0,
    file_token TEXT,
    storage_address TEXT,
    usercode TEXT,
    clientid TEXT,
    filetype INTEGER DEFAULT 0
);
CREATE INDEX IF NOT EXISTS ix_uploadfile_filecode ON uploadfile (filecode);
CREATE INDEX IF NOT EXISTS ix_uploadfile_user ON uploadfile (usercode, clientid);
