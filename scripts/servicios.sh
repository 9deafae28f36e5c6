#!/usr/bin/env bash
# Instala lo que falte y arranca los servicios del programa: MariaDB con el esquema de db/,
# el sustituto de SQL Server (stubs/SqlServer) en 127.0.0.1:1433 y, sin pantalla, Xvfb.
# Lo cargan scripts/test.sh y scripts/start.sh.
set -e
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
export MONO_IOMAP=all
# Cultura de la clinica (moneda y fechas de Mexico) para mono.
export LANG=es_MX.UTF-8

faltan=""
command -v mono >/dev/null || faltan="$faltan mono-complete"
command -v mariadbd >/dev/null || faltan="$faltan mariadb-server"
command -v Xvfb >/dev/null || faltan="$faltan xvfb"
[ -x /usr/sbin/vsftpd ] || faltan="$faltan vsftpd"
# Fuente cercana a la Segoe UI de los disenos, para los reportes.
fc-list 2>/dev/null | grep -q "Open Sans" || faltan="$faltan fonts-open-sans"
if [ -n "$faltan" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $faltan >/dev/null
fi

# MariaDB
if ! mariadb-admin ping >/dev/null 2>&1; then
  (service mariadb start || service mysql start) >/dev/null 2>&1 || true
  for i in $(seq 1 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
# Una parada brusca de la maquina puede dejar danado el indice de mysql.proc; entonces CREATE OR REPLACE
# PROCEDURE duplica filas y MySql.Data rechaza el procedimiento ("same name are not supported").
mariadb -N -e "CHECK TABLE mysql.proc" 2>/dev/null | grep -q "status.OK" || mariadb -e "REPAIR TABLE mysql.proc EXTENDED" >/dev/null
# scripts/test.sh pide una base nueva (EVVONOR_BASE_NUEVA=1); scripts/start.sh conserva los datos.
if [ "$EVVONOR_BASE_NUEVA" = "1" ] || ! mariadb -e "USE EvvoNor" 2>/dev/null; then
  mariadb -e "DROP DATABASE IF EXISTS EvvoNor; DROP DATABASE IF EXISTS EvvoNorWeb;"
  mariadb -e "CREATE DATABASE EvvoNor CHARACTER SET utf8mb4; CREATE DATABASE EvvoNorWeb CHARACTER SET utf8mb4;"
  mariadb --default-character-set=utf8mb4 EvvoNor < "$RAIZ/db/tablas.sql"
fi
mariadb <<SQL
CREATE USER IF NOT EXISTS 'evvonor'@'localhost' IDENTIFIED BY 'EvvoNor.2026';
CREATE USER IF NOT EXISTS 'evvonor'@'127.0.0.1' IDENTIFIED BY 'EvvoNor.2026';
GRANT ALL ON EvvoNor.* TO 'evvonor'@'localhost';
GRANT ALL ON EvvoNor.* TO 'evvonor'@'127.0.0.1';
GRANT ALL ON EvvoNorWeb.* TO 'evvonor'@'localhost';
GRANT ALL ON EvvoNorWeb.* TO 'evvonor'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO 'evvonor'@'localhost';
GRANT SELECT ON mysql.proc TO 'evvonor'@'127.0.0.1';
SQL
for f in "$RAIZ"/db/procedimientos/*.sql; do
  case "$(basename "$f")" in
    Web_*) mariadb --default-character-set=utf8mb4 EvvoNorWeb < "$f" ;;
    *) mariadb --default-character-set=utf8mb4 EvvoNor < "$f" ;;
  esac
done

# Sustituto de SQL Server
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
  dotnet build "$RAIZ/stubs/SqlServer/SqlServer.csproj" -c Release -v q -nologo >/dev/null
  nohup dotnet "$RAIZ/stubs/SqlServer/bin/Release/net10.0/SqlServer.dll" >/tmp/evvonor-sqlserver.log 2>&1 &
  for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null && break; sleep 1; done
fi

# Sustituto del servicio de timbrado de CFDI (stubs/Timbrado) en 127.0.0.1:5082
if ! (exec 3<>/dev/tcp/127.0.0.1/5082) 2>/dev/null; then
  dotnet build "$RAIZ/stubs/Timbrado/Timbrado.csproj" -c Release -v q -nologo >/dev/null
  nohup dotnet "$RAIZ/stubs/Timbrado/bin/Release/net10.0/Timbrado.dll" >/tmp/evvonor-timbrado.log 2>&1 &
  for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/5082) 2>/dev/null && break; sleep 1; done
fi

# Sustitutos de la API de mensajes de WhatsApp (stubs/WhatsApp, 127.0.0.1:5081) y del servicio de chat
# de IA (stubs/ChatIA, 127.0.0.1:5083)
for s in WhatsApp:5081 ChatIA:5083; do
  n="${s%%:*}"; p="${s##*:}"
  if ! (exec 3<>/dev/tcp/127.0.0.1/$p) 2>/dev/null; then
    dotnet build "$RAIZ/stubs/$n/$n.csproj" -c Release -v q -nologo >/dev/null
    nohup dotnet "$RAIZ/stubs/$n/bin/Release/net10.0/$n.dll" >/tmp/evvonor-$n.log 2>&1 &
    for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/$p) 2>/dev/null && break; sleep 1; done
  fi
done

# Sustituto del programa que abre enlaces (stubs/AbrirEnlace/xdg-open): anota los enlaces de wa.me
command -v xdg-open >/dev/null || install -m 755 "$RAIZ/stubs/AbrirEnlace/xdg-open" /usr/local/bin/xdg-open

# Servidor FTP (vsftpd) en 127.0.0.1:21 para los PDF de recetas y cotizaciones: un usuario por carpeta
# (parametros username_FTP_recetas y username_FTP_cotizaciones, clave password_FTP) y lectura anonima
# de /srv/evvonor-ftp, la direccion publica de los documentos (url_documentos_*).
if ! (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then
  mkdir -p /srv/evvonor-ftp /var/run/vsftpd/empty
  for u in recetas cotizaciones; do
    id "evvonor-$u" >/dev/null 2>&1 || useradd -d "/srv/evvonor-ftp/$u" -m -s /usr/sbin/nologin "evvonor-$u"
    echo "evvonor-$u:EvvoNor.2026" | chpasswd
    chmod 755 "/srv/evvonor-ftp/$u"
  done
  printf 'auth required pam_unix.so\naccount required pam_unix.so\n' > /etc/pam.d/vsftpd-evvonor
  cat > /etc/vsftpd-evvonor.conf <<CONF
listen=YES
listen_address=127.0.0.1
background=NO
anonymous_enable=YES
no_anon_password=YES
anon_root=/srv/evvonor-ftp
local_enable=YES
write_enable=YES
local_umask=022
chroot_local_user=YES
allow_writeable_chroot=YES
pam_service_name=vsftpd-evvonor
secure_chroot_dir=/var/run/vsftpd/empty
seccomp_sandbox=NO
CONF
  nohup vsftpd /etc/vsftpd-evvonor.conf >/tmp/evvonor-ftp.log 2>&1 &
  for i in $(seq 1 30); do (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null && break; sleep 1; done
fi

# Pantalla
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || (nohup Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 &)
  sleep 1
fi
