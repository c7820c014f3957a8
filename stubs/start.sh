#!/usr/bin/env bash
# Stand-ins for what DrateLio needs from this machine, started as root; safe to run twice.
# - Xvfb: the display :99 for the Windows Forms program under Mono.
# - Debian's python3-aiosmtpd: the mail server for mail.activation.example on 127.0.0.1:25,
#   keeping every received mail in the maildir /var/mail/DrateLio.
# - Debian's CUPS with cups-pdf: the default printer PDF; each job lands as a PDF in ~/PDF.
set -e

if ! pgrep -x Xvfb >/dev/null; then
    Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
fi

grep -q ' mail.activation.example$' /etc/hosts || echo '127.0.0.1 mail.activation.example' >> /etc/hosts
if ! pgrep -f 'aiosmtpd.*127.0.0.1:25' >/dev/null; then
    nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox /var/mail/DrateLio >/dev/null 2>&1 &
fi

pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
sleep 1
